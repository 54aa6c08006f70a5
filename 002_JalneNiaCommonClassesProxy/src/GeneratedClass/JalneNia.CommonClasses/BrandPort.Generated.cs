/*
 * Serializes a brand's settings for one port: contact details, merchant and key strings, a
 * certificate and a store reference. Each of the eight stored merchant and key strings has a
 * matching Decrypt property. Those properties carry no ProtoMember tag, so they are not
 * serialized, and Merge does not copy them.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract()]
    public class BrandPort : BaseClass
    {
        #region Properties

        /// <summary>
        /// Both ids are nullable, so either link can be absent.
        /// </summary>
        [ProtoMember(1)]
        public long? RefBrand { get; set; }
        [ProtoMember(2)]
        public long? RefPort { get; set; }
        [ProtoMember(3)]
        public string PortEmail { get; set; }
        [ProtoMember(4)]
        public string PortPhone { get; set; }
        [ProtoMember(5)]
        public string MerchantId { get; set; }

        [ProtoMember(6)]
        public string MerchantUser { get; set; }

        [ProtoMember(7)]
        public string MerchantPassword { get; set; }
        [ProtoMember(8)]
        public string FaxNo { get; set; }
        [ProtoMember(9)]
        public string MerchantCode { get; set; }
        [ProtoMember(10)]
        public string APIKey { get; set; }
        [ProtoMember(11)]
        public string MerchantAccount { get; set; }
        [ProtoMember(12)]
        public string ClientKey { get; set; }
        [ProtoMember(13)]
        public string PublicKey { get; set; }
        /// <summary>
        /// The array is copied by reference in Merge, so both objects share the same array
        /// afterwards.
        /// </summary>
        [ProtoMember(14)]
        public byte[] Certificate { get; set; }
        [ProtoMember(15)]
        public string StoreReference { get; set; }

        /// <summary>
        /// These are not serialized and not merged. After a Merge they keep whatever this instance
        /// already held, independent of the merged tagged strings.
        /// </summary>
        public string MerchantIdDecrypt { get; set; }

        public string MerchantUserDecrypt { get; set; }

        public string MerchantPasswordDecrypt { get; set; }
        public string MerchantCodeDecrypt { get; set; }
        public string APIKeyDecrypt { get; set; }
        public string MerchantAccountDecrypt { get; set; }
        public string ClientKeyDecrypt { get; set; }
        public string PublicKeyDecrypt { get; set; }

        #endregion
        /// <summary>
        /// Copies all fifteen tagged fields by plain assignment, so their order does not matter,
        /// then defers to BaseClass.Merge. A source of another type throws InvalidCastException at
        /// the cast.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            var objectToMerge = (BrandPort)actualObject;
            this.RefBrand = objectToMerge.RefBrand;
            this.RefPort = objectToMerge.RefPort;
            this.PortEmail = objectToMerge.PortEmail;
            this.PortPhone = objectToMerge.PortPhone;
            this.FaxNo = objectToMerge.FaxNo;
            this.Certificate = objectToMerge.Certificate;
            this.MerchantId = objectToMerge.MerchantId;
            this.MerchantUser = objectToMerge.MerchantUser;
            this.MerchantPassword = objectToMerge.MerchantPassword;
            this.MerchantCode = objectToMerge.MerchantCode;
            this.APIKey = objectToMerge.APIKey;
            this.MerchantAccount = objectToMerge.MerchantAccount;
            this.ClientKey = objectToMerge.ClientKey;
            this.PublicKey = objectToMerge.PublicKey;
            this.StoreReference = objectToMerge.StoreReference;
            base.Merge(actualObject);
        }
    }
}

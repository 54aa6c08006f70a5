/*
 * Merchant account lookup by optional id, port reference or brand reference; nested OutputData
 * returns one BrandPort object rather than a list.
 */
using ProtoBuf;
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetMerchantAccountDataContract : DataExchangeContract
    {
        /// <summary>
        /// All three keys are nullable, so any combination may be sent.
        /// </summary>
        [ProtoMember(1)]
        public long? Id { get; set; }
        [ProtoMember(2)]
        public long? RefPort { get; set; }
        [ProtoMember(3)]
        public long? RefBrand { get; set; }


        public GetMerchantAccountDataContract()
        {

        }
        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public BrandPort BrandPort { get; set; }
        }
    }
}

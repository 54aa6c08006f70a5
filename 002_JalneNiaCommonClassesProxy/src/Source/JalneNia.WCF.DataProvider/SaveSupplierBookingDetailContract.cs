/*
 * Records a supplier's confirmation number, offload cost, modified flag and optional completion
 * date against a booking id in one exchange request. The nested reply adds no fields.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class SaveSupplierBookingDetailContract : SLib.WCF.DataProvider.DataExchangeContract
    {
        #region nested types
        [ProtoBuf.ProtoContract]
        new public class OutputData : SLib.WCF.DataProvider.OutputDataA
        {
        };
        #endregion

        #region properties
        [ProtoBuf.ProtoMember(1)]
        public long BookingId { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public string SupplierConfirmationNo { get; set; }
        /// <summary>
        /// Protobuf has no native decimal, so protobuf-net writes this value in its own layout, and
        /// any peer must read that same layout.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public decimal CostOffload { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public Boolean IsModified { get; set; }
        /// <summary>
        /// A null date is omitted from the message and read back as null.
        /// </summary>
        [ProtoBuf.ProtoMember(5)]
        public DateTime? DateCompleted { get; set; }
        #endregion
    }
}

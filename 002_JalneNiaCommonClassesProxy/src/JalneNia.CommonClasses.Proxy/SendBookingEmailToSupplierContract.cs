/*
 * Request to email a booking, with six inputs: the booking id and five recipient flags.
 * EmailToAdmin is one of them, and the confirmation contract lacks it; there is no string field
 * for another address.
 */
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;

namespace JalneNia.WCF.DataProvider
{
    using ProtoBuf;
    using JalneNia.CommonClasses;

    [DataContract]
    public class SendBookingEmailToSupplierContract : DataExchangeContract
    {
        #region Properties

        /// <summary>
        /// BookingId is nullable, so a request without it is still well-formed on the wire.
        /// </summary>
        [ProtoMember(1)]
        public long? BookingId { get; set; }

        [ProtoMember(2)]
        public bool EmailToClient { get; set; }

        [ProtoMember(3)]
        public bool EmailToPassenger { get; set; }
        
        [ProtoMember(4)]
        public bool EmailToSupplier { get; set; }

        [ProtoMember(5)]
        public bool EmailToOther { get; set; }

        [ProtoMember(6)]
        public bool EmailToAdmin { get; set; }
        #endregion

        #region Output

        [ProtoContract]
        public class OutputData : OutputDataA
        {

        }
        #endregion
    }
}

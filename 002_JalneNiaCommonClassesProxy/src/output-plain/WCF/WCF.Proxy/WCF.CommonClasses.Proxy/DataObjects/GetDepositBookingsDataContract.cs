using System.Runtime.Serialization;
using System.Collections.Generic;
using SLib.WCF.DataProvider;
using ProtoBuf;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    /// <summary>
    /// Both ids are nullable, so a request may supply the booking event, the booking, both or
    /// neither; no combination is enforced here.
    /// </summary>
    [DataContract]
    public class GetDepositBookingsDataContract : DataExchangeContract
    {
        /// <summary>
        /// Gets or sets the booking event id.
        /// </summary>
        /// <value>The booking event id.</value>
        [ProtoMember(1)]
        public long? RefBookingEvent { get; set; }

        /// <summary>
        /// Gets or sets the booking id.
        /// </summary>
        /// <value>The booking id.</value>
        [ProtoMember(2)]
        public long? RefBooking { get; set; }

        #region Output Class

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<EventDeposit> DepositBookingsList { get; set; }
        }

        #endregion
    }
}

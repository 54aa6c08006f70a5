/*
 * Sends a vehicle id, a booking status id string and a booking date, and receives Booking records
 * in the nested OutputData.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetDispatchBookingListDataContract : DataExchangeContract
    {
        #region Input Properties

        [ProtoMember(1)]
        public long VehicleId { get; set; }

        /// <summary>
        /// Carried as one string rather than a typed list, and its contents are not checked here.
        /// </summary>
        [ProtoMember(2)]
        public string BookingStatusIdList { get; set; }

        [ProtoMember(3)]
        public DateTime BookingDate { get; set; }
        #endregion Input Properties

        #region Output Class

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<Booking> BookingList { get; set; }
        }

        #endregion
    }
}

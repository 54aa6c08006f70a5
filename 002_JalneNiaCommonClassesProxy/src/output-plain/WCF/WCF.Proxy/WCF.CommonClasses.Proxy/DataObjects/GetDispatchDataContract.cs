/*
 * Takes the same port, region and date window inputs as GetDispatchBookingDataContract, without
 * the booking ids and the flag, and returns four lists in OutputData at once: bookings, vehicles,
 * chauffeurs and messages.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using ProtoBuf;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetDispatchDataContract : DataExchangeContract
    {
        #region Input Properties

        [ProtoMember(1)]
        public long PortId { get; set; }

        [ProtoMember(2)]
        public string RegionIds { get; set; }

        /// <summary>
        /// Both dates are non-nullable, so an unset value is seen by the service as
        /// DateTime.MinValue.
        /// </summary>
        [ProtoMember(3)]
        public DateTime BookingDateFrom { get; set; }

        [ProtoMember(4)]
        public DateTime BookingDateEnd { get; set; }
        
        #endregion Input Properties

        #region Output Class

        /// <summary>
        /// Tag numbers 1 to 4 belong only to this nested type.
        /// </summary>
        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<Booking> BookingList { get; set; }

            [ProtoMember(2)]
            public List<Vehicle> VehicleList { get; set; }

            [ProtoMember(3)]
            public List<Chauffeur> ChauffeurList { get; set; }

            [ProtoMember(4)]
            public List<Message> MessageList { get; set; }
        }

        #endregion
    }
}

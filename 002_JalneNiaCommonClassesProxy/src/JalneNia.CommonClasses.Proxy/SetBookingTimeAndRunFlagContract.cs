/*
 * Request to set a booking's status time and despatched flag, with an optional vehicle and
 * chauffeur and a reason string.
 */
using SLib.WCF.DataProvider;
using System;
using System.Runtime.Serialization;

namespace JalneNia.WCF.DataProvider
{
    using ProtoBuf;
    using JalneNia.CommonClasses;

    [DataContract]
    public class SetBookingTimeAndRunFlagContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public long BookingId {get; set;}

        [ProtoMember(2)]
        public long? VehicleId { get; set; }

        [ProtoMember(3)]
        public long? ChauffeurId { get; set; }

        /// <summary>
        /// Non-nullable here, unlike in SaveBookingIsDespatchedFlagContract, while
        /// BookingIsDespatched is nullable here. The two contracts are therefore not
        /// interchangeable.
        /// </summary>
        [ProtoMember(4)]
        public DateTime BookingStatusDate { get; set; }

        [ProtoMember(5)]
        public bool? BookingIsDespatched { get; set; }

        [ProtoMember(6)]
        public string Reason { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
        }
    }
}

/*
 * Request to record a booking's despatched flag and status, with an optional vehicle, chauffeur
 * and status date. The reply adds no fields to OutputDataA.
 */
using SLib.WCF.DataProvider;
using System;
using System.Runtime.Serialization;

namespace JalneNia.WCF.DataProvider
{
    using ProtoBuf;
    using JalneNia.CommonClasses;

    [DataContract]
    public class SaveBookingIsDespatchedFlagContract : DataExchangeContract
    {
        /// <summary>
        /// BookingId and BookingStatusId are non-nullable, so an unset value arrives as 0 rather
        /// than as absent.
        /// </summary>
        [ProtoMember(1)]
        public long BookingId {get; set;}

        [ProtoMember(2)]
        public bool BookingIsDespatched {get; set;}

        [ProtoMember(3)]
        public long BookingStatusId {get; set;}

        [ProtoMember(4)]
        public long? VehicleId { get; set; }

        [ProtoMember(5)]
        public long? ChauffeurId { get; set; }

        [ProtoMember(6)]
        public DateTime? BookingStatusDate { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
        }
    }
}

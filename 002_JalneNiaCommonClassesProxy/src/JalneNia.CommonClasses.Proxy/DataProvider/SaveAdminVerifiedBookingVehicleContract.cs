/*
 * Saves an admin-verified vehicle and chauffeur for one booking, and the reply can return a
 * booking status log id.
 */
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using ProtoBuf;
using SLib.WCF;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class SaveAdminVerifiedBookingVehicleContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public long BookingId { get; set; }
        /// <summary>
        /// Tags jump from 1 to 3, and since protobuf-net matches fields by tag number, the gap does
        /// not shift these fields.
        /// </summary>
        [ProtoMember(3)]
        public long? VehicleId { get; set; }
        [ProtoMember(4)]
        public long? ChauffeurId { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// This is nullable, so the reply may come back without a log id.
            /// </summary>
            [ProtoMember(1)]
            public long? BookingStatusLogID { get; set; }
        }
    }
}

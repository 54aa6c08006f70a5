/*
 * Carries a booking id with optional chauffeur and vehicle references; OutputData has no fields of
 * its own.
 */
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
    #region DataContract
    [System.Runtime.Serialization.DataContract()]
    public class SaveBookingVehicleAndChauffeurContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public long BookingId { get; set; }

        /// <summary>
        /// Null here means no value was sent, which differs from sending 0.
        /// </summary>
        [ProtoMember(2)]
        public long? RefChauffeur { get; set; }

        [ProtoMember(3)]
        public long? RefVehicle { get; set; }

        #region OutputData
        [ProtoContract()]
        public class OutputData : OutputDataA
        {
            public OutputData()
            {

            }
        }
        #endregion
    }
    #endregion
}

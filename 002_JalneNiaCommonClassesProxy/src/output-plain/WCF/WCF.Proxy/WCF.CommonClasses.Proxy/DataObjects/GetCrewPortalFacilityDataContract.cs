/*
 * Sends three optional filters (a port id, a booking point type and a client reference) and
 * receives Facility records in the nested OutputData.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using ProtoBuf;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetCrewPortalFacilityDataContract : DataExchangeContract
    {
        /// <summary>
        /// All three inputs are nullable longs, so any subset of them can be left unset.
        /// </summary>
        [ProtoMember(1)]
        public long? PortId { get; set; }

        [ProtoMember(2)]
        public long? BookingPointType { get; set; }

        /// <summary>
        /// refClient Passenger’s or Approver’s Organisation ID
        /// </summary>
        [ProtoMember(3)]
        public long? RefClient { get; set; }

        #region Output Class
        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<Facility> FacilityList { get; set; }

        }

        #endregion
    }
}

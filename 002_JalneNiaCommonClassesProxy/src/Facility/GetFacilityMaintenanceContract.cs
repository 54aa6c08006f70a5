/*
 * Port-scoped facility maintenance query; nested OutputData returns facilities, meeting points and
 * parking as separate lists.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetFacilityMaintenanceDataContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public long? PortId { get; set; }

        public GetFacilityMaintenanceDataContract()
        {
        }

        /// <summary>
        /// Tags 2 and 3 here hold meeting points and parking, not the suburb and contact lists that
        /// GetFacilityDataContract uses those tags for.
        /// </summary>
        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<Facility> FacilityList { get; set; }
            [ProtoMember(2)]
            public List<FacilityMeetingPoint> FacilityMeetingPointList { get; set; }
            [ProtoMember(3)]
            public List<FacilityParking> FacilityParkingList { get; set; }
        }
    }
}

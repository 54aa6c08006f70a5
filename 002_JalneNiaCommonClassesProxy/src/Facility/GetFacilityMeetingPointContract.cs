/*
 * Meeting-point query with three optional ids; nested OutputData returns a list of
 * FacilityMeetingPoint records.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetFacilityMeetingPointContract : DataExchangeContract
    {
        /// <summary>
        /// Each id is nullable, so a caller may set any mix of meeting point, facility and port.
        /// </summary>
        [ProtoMember(1)]
        public long? FacilityMeetingPointId { get; set; }
        [ProtoMember(2)]
        public long? FacilityId { get; set; }
        [ProtoMember(3)]
        public long? PortId { get; set; }

        public GetFacilityMeetingPointContract()
        {
        }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<FacilityMeetingPoint> FacilityMeetingPointList { get; set; }
        }
    }
}

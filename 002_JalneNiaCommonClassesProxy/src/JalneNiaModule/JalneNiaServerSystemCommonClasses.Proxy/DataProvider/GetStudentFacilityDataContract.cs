/*
 * Returns facilities and facility parking entries together in one reply, filtered by port, booking
 * point type and client, each optional.
 */
using System.Collections.Generic;
using ProtoBuf;
using JalneNia.CommonClasses;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;

namespace JalneNia.WCF.DataProvider
{
    [DataContract()]
    public class GetStudentFacilityDataContract: DataExchangeContract
    {
        [ProtoMember(1)] public long? PortId { get; set; }
        /// <summary>
        /// BookingPointType is a nullable long rather than an enum, so this type does not limit
        /// which numbers can be sent.
        /// </summary>
        [ProtoMember(2)] public long? BookingPointType { get; set; }
        [ProtoMember(3)] public long? RefClient { get; set; }
        

        [ProtoContract]
        public class OutputData: OutputDataA
        {
            [ProtoMember(1)] public List<Facility> FacilityList { get; set; }
            [ProtoMember(2)] public List<FacilityParking> FacilityParkingList { get; set; }
        }
    }
}

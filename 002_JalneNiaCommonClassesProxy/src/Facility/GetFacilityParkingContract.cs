/*
 * Parking query taking an optional parking id and facility id, answered by a FacilityParking list
 * in nested OutputData.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetFacilityParkingContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public long? FacilityParkingId { get; set; }
        [ProtoMember(2)]
        public long? FacilityId { get; set; }

        public GetFacilityParkingContract()
        {
        }

        /// <summary>
        /// OutputData inherits from OutputDataA, so any members declared there travel alongside
        /// this list.
        /// </summary>
        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<FacilityParking> FacilityParkingList { get; set; }
        }
    }
}

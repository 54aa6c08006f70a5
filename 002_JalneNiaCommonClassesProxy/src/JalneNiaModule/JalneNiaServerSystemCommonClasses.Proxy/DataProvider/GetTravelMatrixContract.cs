/*
 * Sends a whole Suburb object as the request, not just an id, and receives the matching rows in
 * TravelMatrixList.
 */
using System.Collections.Generic;
using ProtoBuf;
using JalneNia.CommonClasses;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;

namespace JalneNia.WCF.DataProvider
{
    [DataContract()]
    public class GetTravelMatrixContract: DataExchangeContract
    {
        [ProtoMember(1)] public Suburb Suburb { get; set; }

        [ProtoContract]
        public class OutputData: OutputDataA
        {
            [ProtoMember(1)] public List<TravelMatrix> TravelMatrixList { get; set; }
        }
    }
}

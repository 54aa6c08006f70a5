/*
 * Holds the port filter of a chauffeur rating report and the nested OutputData that returns its
 * rating rows; FilterPortIds is the only input.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetChauffeurRatingReportContract : SLib.WCF.DataProvider.DataExchangeContract
    {
        [ProtoBuf.ProtoMember(1)]
        public string FilterPortIds { get; set; }

        [ProtoBuf.ProtoContract]
        public class OutputData : SLib.WCF.DataProvider.OutputDataA
        {
            [ProtoBuf.ProtoMember(1)]
            public List<RepChauffeurRating> RepChauffeurRatingList { get; set; }
        }
    }
}

/*
 * Holds the date range and port filter of a chauffeur expiry date query, with the nested
 * OutputData returning the matching chauffeurs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetChauffeurExpiryDateContract : SLib.WCF.DataProvider.DataExchangeContract
    {
        /// <summary>
        /// DateFrom and DateTo are not nullable, so both always carry a value, which is
        /// DateTime.MinValue if never set.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public DateTime DateFrom { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public DateTime DateTo { get; set; }

        [ProtoBuf.ProtoMember(3)]
        public string PortIds { get; set; }

        [ProtoBuf.ProtoContract]
        public class OutputData : SLib.WCF.DataProvider.OutputDataA
        {
            [ProtoBuf.ProtoMember(1)]
            public List<Chauffeur> ChauffeurList { get; set; }
        }
    }
}

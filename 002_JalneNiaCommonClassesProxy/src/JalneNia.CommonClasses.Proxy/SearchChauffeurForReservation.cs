/*
 * Request carrying a chauffeur search filter for a reservation. The nested OutputData returns the
 * matching Chauffeur records in ChauffeurList under tag 1.
 */
using SLib.WCF.DataProvider;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace JalneNia.WCF.DataProvider
{
    using ProtoBuf;
    using JalneNia.CommonClasses;

    [DataContract]
    public class SearchChauffeurForReservation : DataExchangeContract
    {
        /// <summary>
        /// protobuf-net does not write a null member, so if FilterObject is left unset the receiver
        /// sees it as unset.
        /// </summary>
        [ProtoMember(1)]
        public SearchChauffeurForReservationFilterObject FilterObject
        {
            get;
            set;
        }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<Chauffeur> ChauffeurList
            {
                get;
                set;
            }
        }
    }
}

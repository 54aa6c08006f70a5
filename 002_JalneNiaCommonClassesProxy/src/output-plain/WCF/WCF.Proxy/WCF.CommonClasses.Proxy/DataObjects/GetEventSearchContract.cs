/*
 * Wraps the search criteria in one EventSearchFilter and receives EventSearchResult records in the
 * nested OutputData.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetEventSearchContract : DataExchangeContract
    {
        /// <summary>
        /// A null filter sends nothing under tag 1.
        /// </summary>
        [ProtoMember(1)]
        public EventSearchFilter Filter { get; set; }

        #region Output Class

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<EventSearchResult> EventSearchResultList { get; set; }

        }

        #endregion
    }
}

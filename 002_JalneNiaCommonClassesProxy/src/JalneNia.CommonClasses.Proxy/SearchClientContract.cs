/*
 * Client search request. ClientSearchFilterObject goes out under tag 1, and the nested OutputData
 * brings back ClientSearchResult rows rather than full Client objects.
 */
using SLib.WCF.DataProvider;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace JalneNia.WCF.DataProvider
{
    using ProtoBuf;
    using JalneNia.CommonClasses;

    [DataContract]
    public class SearchClientContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public ClientSearchFilterObject ClientSearchFilterObject
        {
            get;
            set;
        }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// protobuf-net writes nothing for a null or empty list, so a receiver can get null
            /// when there are no results.
            /// </summary>
            [ProtoMember(1)]
            public List<ClientSearchResult> ClientSearchResultList
            {
                get;
                set;
            }

        }
    }
}

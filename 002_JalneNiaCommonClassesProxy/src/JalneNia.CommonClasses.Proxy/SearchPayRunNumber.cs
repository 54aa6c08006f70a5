/*
 * Pay-run number search request that takes a SearchPayRunNoFilterObject and returns PayRunNo
 * records in the nested OutputData.
 */
using SLib.WCF.DataProvider;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace JalneNia.WCF.DataProvider
{
    using ProtoBuf;
    using JalneNia.CommonClasses;

    [DataContract]
    public class SearchPayRunNumber : DataExchangeContract
    {
        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<PayRunNo> PayRunNoList
            {
                get;
                set;
            }
        }

        /// <summary>
        /// It does not matter that this is declared after OutputData: the tag, not the position in
        /// the source, decides where it goes on the wire.
        /// </summary>
        [ProtoMember(1)]
        public SearchPayRunNoFilterObject FilterObject
        {
            get; set;
        }
    }
}

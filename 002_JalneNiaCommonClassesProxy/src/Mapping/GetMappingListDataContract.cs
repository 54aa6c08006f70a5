/*
 * Input-free mapping list request answered by a Mapping list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetMappingListDataContract : DataExchangeContract
    {
        public GetMappingListDataContract()
        {
        }
        /// <summary>
        /// Only tag 1 is declared, so the reply holds nothing beyond the list and whatever
        /// OutputDataA adds.
        /// </summary>
        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<Mapping> MappingList { get; set; }
        }
    }
}

/*
 * Issue register request carrying one filter object; nested OutputData returns RepIssueRegister
 * rows as IssueRegisterList.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetIssueRegisterContract : DataExchangeContract
    {
        /// <summary>
        /// Criteria travel inside this one member, so new criteria belong on the filter type, not
        /// here.
        /// </summary>
        [ProtoMember(1)]
        public IssueRegisterFilterUserObject Filter { get; set; }
        public GetIssueRegisterContract()
        {
        }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<RepIssueRegister> IssueRegisterList { get; set; }
        }
    }
}

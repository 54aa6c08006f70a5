/*
 * Holds an event number for a query of that event's credit card submissions, with the nested
 * OutputData returning the submission rows.
 */
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using System.Collections.Generic;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetEventCreditCardSubmissionsContract : DataExchangeContract
    {
        /// <summary>
        /// Kept as a string, not a numeric id.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(1)]
        public string EventNumber { get; set; }
        [ProtoBuf.ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoBuf.ProtoMemberAttribute(1)]
            public List<repEventCreditCardSubmission> EventCreditCardSubmissionsList { get; set; }
        }
    }
}

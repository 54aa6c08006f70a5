/*
 * Asks for the monthly accounts credit card submission report, filtered by an optional port and an
 * optional date range.
 */
using System;
using System.Collections.Generic;
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using ProtoBuf;
using SLib.WCF;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetMonthlyAccountsCreditCardSubmissionContract : DataExchangeContract
    {
        /// <summary>
        /// All three filters are nullable, unlike the plain DateTime pairs in some other contracts
        /// here, and a null one is left out of the message.
        /// </summary>
        [ProtoMember(1)]
        public long? PortId { get; set; }
        [ProtoMember(2)]
        public DateTime? FromDate { get; set; }
        [ProtoMember(3)]
        public DateTime? ToDate { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<repMonthlyAccountsCreditCardSubmission> MonthlyAccountsCreditCardSubmissionList { get; set; }
        }
    }
}

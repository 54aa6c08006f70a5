/*
 * Holds an optional batch id for an individual credit card submissions query and the nested
 * OutputData returning those submission rows.
 */
using System;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using System.Collections.Generic;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetIndividualCreditCardSubmissionsContract : DataExchangeContract
    {
        /// <summary>
        /// Nullable, so the batch id can be sent unset.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(1)]
        public Nullable<long> BatchId { get; set; }
        [ProtoBuf.ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoBuf.ProtoMemberAttribute(1)]
            public List<repIndividualCreditCardSubmissions> IndividualCreditCardSubmissionsList { get; set; }
        }
    }
}

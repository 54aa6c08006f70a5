/*
 * Holds the filters of a customer transaction summary, which are port, travel port, client and
 * statement date, each nullable, plus a discount flag. The nested OutputData returns the summary
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetCustomerTransactionSummaryContract : DataExchangeContract
    {

        [ProtoBuf.ProtoMember(1)]
        public long? PortID { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public long? TravelPortID { get; set; }

        [ProtoBuf.ProtoMember(3)]
        public long? ClientID { get; set; }

        [ProtoBuf.ProtoMember(4)]
        public DateTime? StatementDate { get; set; }

        /// <summary>
        /// A non-nullable bool, so leaving it unset gives false.
        /// </summary>
        [ProtoBuf.ProtoMember(5)]
        public bool Discount { get; set; }

        [ProtoBuf.ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoBuf.ProtoMemberAttribute(1)]
            public List<repCustomerTransactionSummary> CustomerTransactionSummaryResultList { get; set; }
        }
    }
}

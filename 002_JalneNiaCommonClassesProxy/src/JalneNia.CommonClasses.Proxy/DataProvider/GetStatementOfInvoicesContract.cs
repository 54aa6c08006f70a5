/*
 * Asks for a statement of invoices for one client at one statement date. The reply pairs a single
 * RepStatementInvoices object with lists of current cash receipts and unpaid invoices.
 */
using System.Collections.Generic;
using SLib.WCF.DataProvider;
using System;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using ProtoBuf;
using SLib.WCF;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetStatementOfInvoicesContract : DataExchangeContract
    {
        /// <summary>
        /// Both request fields are non-nullable, so an unset client reads as 0 and an unset date
        /// reads as DateTime.MinValue.
        /// </summary>
        [ProtoMember(1)]
        public long RefClient { get; set; }
        [ProtoMember(2)]
        public DateTime StatementDate { get; set; }


        [ProtoContract]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// This is a single object rather than a list, unlike the two members under tags 2 and
            /// 3.
            /// </summary>
            [ProtoMember(1)]
            public RepStatementInvoices StatementInvoices { get; set; }

            [ProtoMember(2)]
            public List<RepStatementInvoicesPayment> CurrentCashReceiptList { get; set; }

            [ProtoMember(3)]
            public List<RepStatementInvoicesUnpaidInvoice> UnPaidInvoicesList { get; set; }
        }


    }
}

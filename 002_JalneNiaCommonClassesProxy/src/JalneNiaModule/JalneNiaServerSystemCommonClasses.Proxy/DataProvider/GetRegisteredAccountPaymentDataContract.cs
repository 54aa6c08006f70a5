/*
 * Gathers one client account's payment data in a single reply: the request filters by client,
 * invoice, account number and date range, and OutputData returns the Client along with lists of
 * invoices, cash receipts, allocated payments, invoice payments and standard narrations.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using JalneNia.CommonClasses;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;

namespace JalneNia.WCF.DataProvider
{
    [DataContract()]
    public class GetRegisteredAccountPaymentDataContract : DataExchangeContract
    {
        [ProtoMember(1)] public long? ClientId { get; set; }
        [ProtoMember(2)] public string InvoiceNumber { get; set; }
        [ProtoMember(3)] public string AccountNumber { get; set; }
        /// <summary>
        /// FromDate cannot be null and holds DateTime.MinValue when unset; only ToDate can be left
        /// out.
        /// </summary>
        [ProtoMember(4)] public DateTime FromDate { get; set; }
        [ProtoMember(5)] public DateTime? ToDate { get; set; }
        [ProtoMember(6)] public bool IsAllocatedReceipts { get; set; }


        [ProtoContract]
        public class OutputData: OutputDataA
        {
            [ProtoMember(1)] public Client Client { get; set; }
            [ProtoMember(2)] public List<Invoice> InvoiceList { get; set; }
            [ProtoMember(3)] public List<CashReceipt> CashReceiptList { get; set; }
            [ProtoMember(4)] public List<AllocatedPayments> AllocatedCashReceiptList { get; set; }
            [ProtoMember(5)] public List<InvoicePayment> InvoicePaymentList { get; set; }
            [ProtoMember(6)] public List<StandardNarration> StandardNarrationList { get; set; }
        }
    }
}

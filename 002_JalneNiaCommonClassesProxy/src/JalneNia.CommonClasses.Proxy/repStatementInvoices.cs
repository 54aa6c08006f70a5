/*
 * Defines the statement report object for one client. It holds contact and address lines, the
 * port's bank and contact details, a brand, five aging amounts, and two nested lists of payments
 * and unpaid invoices. The 29 tagged members travel through protobuf-net. The two balances and the
 * two lists have no ProtoMember, so protobuf-net leaves them out and they arrive unset, while
 * [Serializable] formatters still include their backing fields.
 */
#region Internal Usings

#endregion


#region Standard Usings

using System;
using System.Collections.Generic;

using ProtoBuf;

#endregion

#region Other Usings
#endregion

namespace JalneNia.CommonClasses
{
    [Serializable][ProtoContract]
    public class RepStatementInvoices : BaseClass
    {
        [ProtoMember(1)]
        public string ClientAccountNo { get; set; }
        [ProtoMember(2)]
        public string Client { get; set; }
        [ProtoMember(3)]
        public string ContactName { get; set; }
        [ProtoMember(4)]
        public string ClientAddress1 { get; set; }
        [ProtoMember(5)]
        public string ClientAddress2 { get; set; }
        [ProtoMember(6)]
        public string ClientAddress3 { get; set; }
        [ProtoMember(7)]
        public string Port { get; set; }
        [ProtoMember(8)]
        public string PurchaseOrder { get; set; }
        [ProtoMember(9)]
        public string PortBankAccountName { get; set; }
        [ProtoMember(10)]
        public string PortBankName { get; set; }
        [ProtoMember(11)]
        public string PortBSBNumber { get; set; }
        [ProtoMember(12)]
        public string PortAccountNumber { get; set; }
        [ProtoMember(13)]
        public string PortABNNumber { get; set; }
        [ProtoMember(14)]
        public string PortAddressDescription { get; set; }
        [ProtoMember(15)]
        public string PortAddressLine { get; set; }
        [ProtoMember(16)]
        public string PortState { get; set; }
        [ProtoMember(17)]
        public string PortPostCode { get; set; }
        [ProtoMember(18)]
        public string PortCountry { get; set; }
        [ProtoMember(19)]
        public string PortTelephone { get; set; }
        [ProtoMember(20)]
        public string PortFax { get; set; }
        [ProtoMember(21)]
        public string PortEmail { get; set; }
        [ProtoMember(22)]
        public Int64? BrandID { get; set; }
        [ProtoMember(23)]
        public string BrandCode { get; set; }
        [ProtoMember(24)]
        public string SwiftCode { get; set; }
        /// <summary>
        /// Age0 to Age4 are five aging amounts. As non-nullable decimals they read 0 both when the
        /// value is zero and when it was never set.
        /// </summary>
        [ProtoMember(25)]
        public decimal Age0 { get; set; }
        [ProtoMember(26)]
        public decimal Age1 { get; set; }
        [ProtoMember(27)]
        public decimal Age2 { get; set; }
        [ProtoMember(28)]
        public decimal Age3 { get; set; }
        [ProtoMember(29)]
        public decimal Age4 { get; set; }

        public decimal CashReceiptTotalBalance { get; set; }
        public decimal UnPaidInvoicesTotalBalance { get; set; }
        /// <summary>
        /// Nothing here creates the lists, so they start null rather than empty; readers must check
        /// for null before iterating.
        /// </summary>
        public List<RepStatementInvoicesPayment> CurrentCashReceiptList { get; set; }
        public List<RepStatementInvoicesUnpaidInvoice> UnPaidInvoicesList { get; set; }
    }
}

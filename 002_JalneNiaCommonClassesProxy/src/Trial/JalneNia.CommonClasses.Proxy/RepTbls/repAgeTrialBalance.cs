/*
 * Holds one client row of an aged trial balance as a protobuf-net contract. The client's balance
 * is split into age buckets, alongside port bank and contact details. Only the forty tagged
 * members travel on the wire. AccountType and InvoiceFrequency carry no tag, so a receiver
 * rebuilds AccountType from IsControlledAccount and gets InvoiceFrequency as null.
 */
using ProtoBuf;
using System;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class repAgeTrialBalance: BaseClass
    {

    [ProtoMember(1)]
    public long? ClientID { get; set; }

    [ProtoMember(2)]
    public string ClientAccountNumber { get; set; }

    [ProtoMember(3)]
    public string ClientAccountName { get; set; }

    [ProtoMember(4)]
    public string PhoneNo { get; set; }

    [ProtoMember(5)]
    public string ContactName { get; set; }

    /// <summary>
    /// Balance, CurrentMonth and Age1 to Age4 are nullable doubles, so a missing bucket stays null
    /// rather than 0. Nothing here checks that the buckets add up to Balance.
    /// </summary>
    [ProtoMember(6)]
    public double? Balance { get; set; }

    [ProtoMember(7)]
    public double? CurrentMonth { get; set; }

    [ProtoMember(8)]
    public double? Age1 { get; set; }

    [ProtoMember(9)]
    public double? Age2 { get; set; }

    [ProtoMember(10)]
    public double? Age3 { get; set; }

    [ProtoMember(11)]
    public double? Age4 { get; set; }

    [ProtoMember(12)]
    public DateTime? DateOfLastCashReceipt { get; set; }

    [ProtoMember(13)]
    public double? AmountOfLastCashReceipt { get; set; }

    [ProtoMember(14)]
    public string PortABNNumber { get; set; }

    [ProtoMember(15)]
    public string PortAccountNumber { get; set; }

    [ProtoMember(16)]
    public string PortBankAccountName { get; set; }

    [ProtoMember(17)]
    public string PortBankName { get; set; }

    [ProtoMember(18)]
    public string PortBSBNumber { get; set; }

    [ProtoMember(19)]
    public string SwiftCode { get; set; }

    [ProtoMember(20)]
    public string PortTelephone { get; set; }

    [ProtoMember(21)]
    public string PortEmail { get; set; }

    [ProtoMember(22)]
    public string PortFax { get; set; }

    [ProtoMember(23)]
    public string BillingAddress1 { get; set; }

    [ProtoMember(24)]
    public string BillingAddress2 { get; set; }

    [ProtoMember(25)]
    public string BillingAddress3 { get; set; }

    [ProtoMember(26)]
    public string PostCode { get; set; }

    [ProtoMember(27)]
    public string ClientABN { get; set; }

    [ProtoMember(28)]
    public long? BrandId { get; set; }

    [ProtoMember(29)]
    public string PortAddressDescription { get; set; }

    [ProtoMember(30)]
    public string PortAddressLine { get; set; }

    [ProtoMember(31)]
    public string PortCountry { get; set; }

[ProtoMember(32)]
 public string Ledger { get; set;}
        /// <summary>
        /// CreditsOnAccount, ControlledAccountPayment and PaymentTerms are non-nullable, so values
        /// absent from the message read back as 0.
        /// </summary>
        [ProtoMember(33)]
        public decimal CreditsOnAccount { get; set; }

        [ProtoMember(34)]
        public bool IsControlledAccount { get; set; }

        [ProtoMember(35)]
        public string Brand { get; set; }

        [ProtoMember(36)]
        public string MarketSector { get; set; }

        [ProtoMember(37)]
        public string AccountsGroup { get; set; }

        [ProtoMember(38)]
        public long? RefInvoiceFrequency { get; set; }
        [ProtoMember(39)]
        public decimal ControlledAccountPayment { get; set; }
        [ProtoMember(40)]
        public int PaymentTerms { get; set; }


        /// <summary>
        /// Computed on each read and has no setter, so it cannot get out of step with
        /// IsControlledAccount.
        /// </summary>
        public string AccountType
        {
            get
            {
                // True gives "Controlled" and false gives "Registered". For example, a row
                // deserialised with IsControlledAccount false shows "Registered".
                return IsControlledAccount ? "Controlled" : "Registered";
            }
        }

        /// <summary>
        /// Untagged, with an auto-implemented setter, so assigning it leaves RefInvoiceFrequency
        /// unchanged and the two must be set separately.
        /// </summary>
        public InvoiceFrequency InvoiceFrequency { get; set; }
    }
}

/*
 * Holds one invoice or statement row as a protobuf-net contract with seventy tagged fields of
 * amounts, dates, client, card and status data, plus computed read-only totals. The computed
 * properties treat each null amount as zero and build on one another: TotalDiscount feeds
 * BalanceLessDiscount, which feeds StatementBalance_Dis, which feeds TotalDue. RefStatementType
 * decides whether discounts are subtracted. The *Value wrappers expose nullable amounts as plain
 * decimals, and those with setters write straight back to the nullable field. The child lists, the
 * status object and the front-end members carry no tag, so the serializer does not write them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using SLib;

namespace JalneNia.CommonClasses
{
    [ProtoContract()]
    public class Invoice : BaseClass, IIsSelected
    {
        #region - Constructor - 
        public Invoice()
        {
        }
        #endregion

        /// <summary>
        /// Tags 1 to 70 are used in order, so a new member needs an unused tag such as 71.
        /// Renumbering an existing tag would stop data already written with it from reading back
        /// into the same property.
        /// </summary>
        [ProtoMember(1)]
        public string InvoiceNo { get; set; }

        [ProtoMember(2)]
        public long RefClient { get; set; }

        [ProtoMember(3)]
        public decimal? JobCostExGST { get; set; }

        [ProtoMember(4)]
        public decimal? DiscountOnJobCostExGST { get; set; }

        [ProtoMember(5)]
        public decimal? JobCostAfterDiscountExGST { get; set; }

        [ProtoMember(6)]
        public decimal? AdditionCostExGST { get; set; }

        [ProtoMember(7)]
        public decimal? TotalExGST { get; set; }

        [ProtoMember(8)]
        public decimal? TotalGST { get; set; }

        [ProtoMember(9)]
        public decimal? TotalIncGST { get; set; }

        [ProtoMember(10)]
        public decimal? GSTValue { get; set; }

        [ProtoMember(11)]
        public decimal? PaymentReceived { get; set; }

        [ProtoMember(12)]
        public DateTime? DateFrom { get; set; }

        [ProtoMember(13)]
        public DateTime? DateTo { get; set; }

        [ProtoMember(14)]
        public string AccountNo { get; set; }

        [ProtoMember(15)]
        public string ClientName { get; set; }

        [ProtoMember(16)]
        public decimal? Applied { get; set; }

        [ProtoMember(17)]
        public long? RefCashReceipt { get; set; }

        [ProtoMember(18)]
        public long RefInvoiceStatus { get; set; }

        [ProtoMember(19)]
        public long? RefInvoiceAdjustment { get; set; }

        [ProtoMember(20)]
        public decimal? TotalDebitAdjustment { get; set; }

        [ProtoMember(21)]
        public decimal? TotalCreditAdjustment { get; set; }

        [ProtoMember(22)]
        public decimal? AppliedDebitAdjustment { get; set; }

        [ProtoMember(23)]
        public decimal? AppliedCreditAdjustment { get; set; }

        [ProtoMember(24)]
        public decimal? UnVerifiedAmount { get; set; }

        [ProtoMember(25)]
        public decimal? TransactionsINC_GST { get; set; }

        [ProtoMember(26)]
        public decimal? DiscountAmount { get; set; }

        [ProtoMember(27)]
        public decimal? SundriesINC_GST { get; set; }

        [ProtoMember(28)]
        public decimal? DebitAdjustments { get; set; }

        [ProtoMember(29)]
        public decimal? CreditAdjustments { get; set; }

        [ProtoMember(30)]
        public decimal? AdminFee { get; set; }

        [ProtoMember(31)]
        public decimal? OpeningBalance { get; set; }

        [ProtoMember(32)]
        public decimal? StatementBalance { get; set; }

        [ProtoMember(33)]
        public decimal? TotalTransactions { get; set; }

        [ProtoMember(34)]
        public decimal? CashReceived { get; set; }

        [ProtoMember(35)]
        public decimal? TotalStatementBalance { get; set; }

        [ProtoMember(36)]
        public decimal? DiscountOnGST { get; set; }

        [ProtoMember(37)]
        public long? RefStatementType { get; set; }

        [ProtoMember(38)]
        public string SalesType { get; set; }

        [ProtoMember(39)]
        public string ClientEmail { get; set; }

        [ProtoMember(40)]
        public int EMAILINVOICEFLAG { get; set; }

        [ProtoMember(41)]
        public long? RefCreditCardResponse { get; set; }

        [ProtoMember(42)]
        public long? RefCreditCardTransactionStatus { get; set; }

        [ProtoMember(43)]
        public long? RefCreditCard { get; set; }

        [ProtoMember(44)]
        public string CreditCardTransactionStatus { get; set; }

        [ProtoMember(45)]
        public string TxnId { get; set; }

        [ProtoMember(46)]
        public DateTime? TransactionDate { get; set; }

        [ProtoMember(47)]
        public decimal? TransactionAmount { get; set; }

        [ProtoMember(48)]
        public string CRNNumber { get; set; }

        [ProtoMember(49)]
        public string CreditCardNumber { get; set; }

        [ProtoMember(50)]
        public string CCCRNNumber { get; set; }

        [ProtoMember(51)]
        public long? RefBrand { get; set; }

        [ProtoMember(52)]
        public long? ClientPortID { get; set; }

        [ProtoMember(53)]
        public bool IsCCAuthorized { get; set; }

        [ProtoMember(54)]
        public decimal? DiscountValue { get; set; }

        [ProtoMember(55)]
        public decimal? TotalAgeAmount { get; set; }

        [ProtoMember(56)]
        public bool IsMonthlyCreditCardAC { get; set; }

        [ProtoMember(57)]
        public decimal? LevyAmount { get; set; }

        [ProtoMember(58)]
        public bool IsIncludeAdminFee { get; set; }

        [ProtoMember(59)]
        public decimal? AdminFeePercentage { get; set; }

        [ProtoMember(60)]
        public long? RefCreditDocumentType { get; set; }

        [ProtoMember(61)]
        public bool CCNotToBeCharged { get; set; }

        [ProtoMember(62)]
        public long? RefInvoiceFrequency { get; set; }

        [ProtoMember(63)]
        public decimal? DueAmount { get; set; }

        [ProtoMember(64)]
        public DateTime? DueDate { get; set; }

        [ProtoMember(65)]
        public DateTime? OverdueEmailSentDate { get; set; }

        [ProtoMember(66)]
        public decimal? CCPayment { get; set; }

        /// <summary>
        /// CCRefund is a plain decimal, unlike the nullable amounts. It defaults to 0 and cannot
        /// mark a value as not set.
        /// </summary>
        [ProtoMember(67)]
        public decimal CCRefund { get; set; }

        [ProtoMember(68)]
        public string CreditCardChargeResult { get; set; }

        [ProtoMember(69)]
        public string RefClientSupportDocumentType { get; set; }

        [ProtoMember(70)]
        public string CurrencyCode { get; set; }
        List<InvoiceItem> m_InvoiceItemList;

        /// <summary>
        /// Gets or sets a list of InvoiceItem
        /// </summary>
        public List<InvoiceItem> InvoiceItemList
        {
            // Creates the list on first read, so this getter never returns null. Assigning null
            // just makes the next read start a fresh empty list, and InvoicePayment below behaves
            // the same way.
            get
            {
                return m_InvoiceItemList ?? (m_InvoiceItemList = new List<InvoiceItem>());
            }
            set
            {
                m_InvoiceItemList = value;
            }
        }

        List<InvoicePayment> m_InvoicePayment;
        public List<InvoicePayment> InvoicePayment
        {
            get
            {
                return m_InvoicePayment ?? (m_InvoicePayment = new List<InvoicePayment>());
            }
            set
            {
                m_InvoicePayment = value;
            }
        }

        /// <summary>
        /// Subtracts AdminFee divided by 11 from TotalGST, rounding the quotient to two places with
        /// Math.Round's default banker's rounding; a null counts as zero. Example: TotalGST 5.00
        /// and AdminFee 10.00 give 10/11 = 0.909…, which rounds to 0.91, leaving 4.09.
        /// </summary>
        public decimal CalculateGST
        {
            get
            {
                return (TotalGST ?? 0) - ((AdminFee != null) ? Math.Round((Convert.ToDecimal(AdminFee.Value) / Convert.ToDecimal(11)), 2) : 0);
            }

        }

        public decimal TotalDiscount
        {
            get
            {
                if (DiscountAmount == null)
                {
                    return 0;
                }
                return DiscountAmount.Value;
            }
        }

        /// <summary>
        /// StatementBalance minus TotalDiscount minus DiscountOnGST, each null taken as zero. For
        /// example, 100, 10 and 1 give 89.
        /// </summary>
        public decimal BalanceLessDiscount
        {
            get
            {
                return ((StatementBalance.HasValue) ? StatementBalance.Value : 0) - TotalDiscount - ((DiscountOnGST != null) ? DiscountOnGST.Value : 0);
            }
        }

        /// <summary>
        /// A DiscountPerJob statement takes StatementBalance as stored, with null as 0. Any other
        /// type, including a null RefStatementType (the lifted comparison is then false), uses
        /// BalanceLessDiscount. With the numbers above, this gives 100 or 89 respectively.
        /// </summary>
        public decimal StatementBalance_Dis
        {
            get
            {
                return (RefStatementType == (long)StatementTypeEnum.DiscountPerJob) ? StatementBalance.GetValueOrDefault() : BalanceLessDiscount;
            }
        }

        /// <summary>
        /// Adds TotalAgeAmount, null as zero, to StatementBalance_Dis. For example, 89 plus 20
        /// gives 109.
        /// </summary>
        public decimal TotalDue
        {
            get
            {
                return StatementBalance_Dis + (TotalAgeAmount ?? 0);
            }
        }

        /// <summary>
        /// A DiscountPerJob statement takes TotalTransactions or 0. Other types use
        /// TotalTransactions when it is present, and the negated discount only when it is null. So
        /// a null TotalTransactions with DiscountAmount 10 gives -10.
        /// </summary>
        public decimal TotalTransactions_Dis
        {
            get
            {
                return (RefStatementType == (long)StatementTypeEnum.DiscountPerJob) ? (TotalTransactions.GetValueOrDefault()) : ((TotalTransactions == null) ? (0 - TotalDiscount) : TotalTransactions.GetValueOrDefault());
            }
        }

        /// <summary>
        /// CashReceivedValue through DebitAdjustmentsValue are read-only views that return 0 for a
        /// null field.
        /// </summary>
        public decimal CashReceivedValue
        {
            get
            {
                if (CashReceived == null)
                {
                    return (0);
                }
                return CashReceived.Value;
            }
        }

        /// <summary>
        /// Cash plus other payments, each null as zero; for example, 50 and 30 give 80.
        /// </summary>
        public decimal AmountReceivedValue
        {
            get
            {
                return (CashReceived ?? 0) + (PaymentReceived ?? 0);
            }
        }

        public decimal PaymentReceivedValue
        {
            get
            {
                if (PaymentReceived == null)
                {
                    return (0);
                }
                return PaymentReceived.Value;
            }
        }

        public decimal CreditAdjustmentsValue
        {
            get
            {
                if (CreditAdjustments == null)
                {
                    return (0);
                }
                return CreditAdjustments.Value;
            }
        }
        public decimal DebitAdjustmentsValue
        {
            get
            {
                if (DebitAdjustments == null)
                {
                    return (0);
                }
                return DebitAdjustments.Value;
            }
        }

        /// <summary>
        /// The getter maps null to 0. The setter always stores a value, so after any assignment the
        /// nullable field is no longer null. The four *Value properties that follow work the same
        /// way.
        /// </summary>
        public decimal TotalDebitAdjustmentValue
        {
            get
            {
                if (TotalDebitAdjustment == null)
                {
                    return (0);
                }
                return TotalDebitAdjustment.Value;
            }
            set
            {
                TotalDebitAdjustment = value;
            }
        }

        public decimal TotalCreditAdjustmentValue
        {
            get
            {
                if (TotalCreditAdjustment == null)
                {
                    return (0);
                }
                return TotalCreditAdjustment.Value;
            }
            set
            {
                TotalCreditAdjustment = value;
            }
        }

        public decimal AppliedValue
        {
            get
            {
                if (Applied == null)
                {
                    return (0);
                }
                return Applied.Value;
            }
            set
            {
                Applied = value;
            }
        }

        public decimal AppliedDebitAdjustmentValue
        {
            get
            {
                if (AppliedDebitAdjustment == null)
                {
                    return (0);
                }
                return AppliedDebitAdjustment.Value;
            }
            set
            {
                AppliedDebitAdjustment = value;
            }
        }

        public decimal AppliedCreditAdjustmentValue
        {
            get
            {
                if (AppliedCreditAdjustment == null)
                {
                    return (0);
                }

                return AppliedCreditAdjustment.Value;
            }
            set
            {
                AppliedCreditAdjustment = value;
            }
        }
        InvoiceStatus m_InvoiceStatus = null;
        public InvoiceStatus InvoiceStatus
        {
            get
            {
                return m_InvoiceStatus;
            }

            // Writes RefInvoiceStatus from the status Id. Because RefInvoiceStatus is a
            // non-nullable long, a null status or one without an Id throws. In both cases
            // m_InvoiceStatus has already been replaced when the exception is raised.
            set
            {
                m_InvoiceStatus = value;
                RefInvoiceStatus = value.Id.Value;
            }
        }

        /// <summary>
        /// TotalStatementBalance plus DebitAdjustments minus CashReceived, PaymentReceived and
        /// CreditAdjustments, each null as zero. It uses these statement fields rather than
        /// TotalDebitAdjustment or TotalCreditAdjustment. Example: 200 + 20 − 50 − 30 − 10 = 130.
        /// </summary>
        public decimal Balance
        {
            get
            {
                return (TotalStatementBalance ?? 0) + DebitAdjustmentsValue - CashReceivedValue - PaymentReceivedValue - CreditAdjustmentsValue;
            }

        }
        /// <summary>
        /// Like CreditDocumentType, InvoicePrintingType and DeliveryTypeImage below, this has no
        /// ProtoMember tag and is not serialized. No setter links it to RefInvoiceFrequency.
        /// </summary>
        public InvoiceFrequency InvoiceFrequency { get; set; }
        /// <summary>
        /// Starts as an empty TDList. Unlike the lazy lists above, its getter returns whatever was
        /// last assigned, null included.
        /// </summary>
        TDList<Booking> m_Booking = new TDList<Booking>();

        public TDList<Booking> Booking
        {
            get
            {
                return m_Booking;
            }
            set
            {
                m_Booking = value;
            }
        }


        public CreditDocumentType CreditDocumentType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is selected. This Property is only for front end.
        /// </summary>
        /// <value><c>true</c> if this instance is selected; otherwise, <c>false</c>.</value>
        /// <date>12/05/2019</date>
        public bool IsSelected { get; set; }

        public long InvoicePrintingType { get; set; }

        public byte[] DeliveryTypeImage { get; set; }
    }
}

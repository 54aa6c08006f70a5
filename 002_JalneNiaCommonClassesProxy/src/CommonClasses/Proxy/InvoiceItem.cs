/*
 * Holds one invoice line as a protobuf-net contract: its link to an invoice through RefInvoice and
 * to a transaction through RefTransactionID, with cost, GST, sundry and levy amounts. IsSelected
 * is untagged and not serialized.
 */
using System.Collections.Generic;
using ProtoBuf;
using SLib;

namespace JalneNia.CommonClasses
{
    [ProtoContract()]
    public class InvoiceItem :BaseClass, IIsSelected
    {
        [ProtoMember(1)]
        public long? RefInvoice { get; set; }
       
        [ProtoMember(2)]
        public long? RefTransactionID { get; set; }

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
        public decimal? TransactionsINC_GST { get; set; }
        
        [ProtoMember(11)]
        public decimal? SundriesINC_GST { get; set; }
        
        [ProtoMember(12)]
        public decimal? LevyAmount { get; set; }

        [ProtoMember(13)]
        public string Details { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is selected. This Property is only for front end.
        /// </summary>
        /// <value><c>true</c> if this instance is selected; otherwise, <c>false</c>.</value>
        /// <date>23/05/2019</date>
        public bool IsSelected { get; set; }

        /// <summary>
        /// Adds TotalIncGST and LevyAmount with nulls as zero, so although the type is nullable the
        /// result is never null. For example, 110.00 and 2.50 give 112.50, and two nulls give 0.
        /// </summary>
        public decimal? TotalInvoiceItemAmount
        {
            get
            {
                return TotalIncGST.GetValueOrDefault() + LevyAmount.GetValueOrDefault();
            }
        }
    }
}

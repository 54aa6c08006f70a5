/*
 * Holds one client's transaction totals for a statement as protobuf-net fields 1 to 11, with
 * amounts stored as double and no derived values.
 */
using SLib;
using ProtoBuf;
namespace JalneNia.CommonClasses
{
    [ProtoContract()]
    public class repCustomerTransactionSummary : BaseClass
    {
        [ProtoMember(1)]
        public string ClientID { get; set; }
        [ProtoMember(2)]
        public string ClientAccountNumber { get; set; }
        [ProtoMember(3)]
        public string ClientAccountName { get; set; }
        [ProtoMember(4)]
        public double JobTotalIncSundriesIncGST { get; set; }
        [ProtoMember(5)]
        public double JobPriceIncGstExclSundries { get; set; }
        [ProtoMember(6)]
        public double SundriesIncGST { get; set; }
        [ProtoMember(7)]
        public double Discount { get; set; }
        [ProtoMember(8)]
        public double GSTDiscount { get; set; }
        [ProtoMember(9)]
        public double InvoiceTotal { get; set; }
        /// <summary>
        /// StatementType is a plain long, not an enum, so its meaning depends on the code that sets
        /// it. RefDiscount is nullable and may be absent.
        /// </summary>
        [ProtoMember(10)]
        public long StatementType { get; set; }
        [ProtoMember(11)]
        public long? RefDiscount { get; set; }
    }



}

/*
 * Defines one sundry line of a sub-recipient tax invoice for protobuf-net and [Serializable]
 * formatters. It is tied to its invoice by the nullable ContractorInvoiceID and by InvoiceNumber,
 * and carries a double amount and an active flag.
 */
#region Internal Usings

#endregion

#region Standard Usings

using System;

using ProtoBuf;

#endregion

#region Other Usings

#endregion

namespace JalneNia.CommonClasses
{
    [Serializable][ProtoContract]
    public class RepSubRecipientTaxInvoice : BaseClass
    {
        [ProtoMember(1)]
        public Int64? ContractorInvoiceID { get; set; }

        [ProtoMember(2)]
        public string InvoiceNumber { get; set; }
        [ProtoMember(3)]
        public string SundryDescription { get; set; }
        [ProtoMember(4)]
        public Double SundryAmount { get; set; }

        [ProtoMember(5)]
        public bool SundryIsActive { get; set; }
    }
}

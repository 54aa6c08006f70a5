/*
 * Defines one journal line of a sales and journal reconciliation, with a description and double
 * Amount, GST and Total, for protobuf-net and [Serializable] formatters. Total is stored as sent
 * rather than summed here.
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
    public class RepSubSalesAndJournalReconciliation : BaseClass
    {
        #region Proto Members

        [ProtoMember(1)]
        public string JournalDescription { get; set; }

        [ProtoMember(2)]
        public double Amount { get; set; }

        [ProtoMember(3)]
        public double GST { get; set; }

        [ProtoMember(4)]
        public double Total { get; set; }

        #endregion Proto Members
    }
}

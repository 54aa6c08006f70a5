/*
 * Describes a voucher's value, type code, expiry date and usage settings as a protobuf-net
 * contract. IsSingleUse and UsageCount may be null.
 */
using System;
using ProtoBuf;
using SLib;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class Voucher : BaseClass
    {
        [ProtoMember(1)]
        public decimal VoucherValue { get; set; }

        [ProtoMember(2)]
        public string VoucherTypeCode { get; set; }

        [ProtoMember(3)]
        public DateTime ExpiryDate { get; set; }

        [ProtoMember(4)]
        public bool? IsSingleUse { get; set; }

        [ProtoMember(5)]
        public long? UsageCount { get; set; }
    }
}

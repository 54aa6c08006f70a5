/*
 * Defines one sales history row for protobuf-net and [Serializable] formatters. It pairs client
 * and travel ports by reference and by name with a pickup date and double amounts, and inherits
 * BaseClass without adding logic.
 */
using System;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [Serializable]
    [ProtoContract]
    public class repSalesHistory : BaseClass
    {
        [ProtoMember(1)]
        public Int64 RefClientPort { get; set; }

        [ProtoMember(2)]
        public string ACNumber { get; set; }

        [ProtoMember(3)]
        public string ACName { get; set; }

        /// <summary>
        /// Only RefTravelPort is nullable; RefClientPort always carries a value, 0 if never set.
        /// </summary>
        [ProtoMember(4)]
        public Int64? RefTravelPort { get; set; }

        [ProtoMember(5)]
        public DateTime PickUpDate { get; set; }

        [ProtoMember(6)]
        public double TotalAmount { get; set; }

        [ProtoMember(7)]
        public string ClientPort { get; set; }

        [ProtoMember(8)]
        public string TravelPort { get; set; }

        [ProtoMember(9)]
        public double Discount { get; set; }

        [ProtoMember(10)]
        public double GSTDiscount { get; set; }
    }
}

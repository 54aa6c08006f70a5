/*
 * Carries the filter values for a quote lookup and, in the nested OutputData, the Quote list
 * returned for it; each property is bound to a fixed protobuf field number.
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
    public class GetQuoteListContract: DataExchangeContract
    {
        /// <summary>
        /// Field numbers 1 to 14 are each value's identity on the wire, so renumbering or reusing
        /// one breaks messages exchanged with peers built on the old numbering.
        /// </summary>
        [ProtoMember(1)] public long? BookingId { get; set; }
        [ProtoMember(2)] public long ClientId { get; set; }
        [ProtoMember(3)] public long? PortId  { get; set; }
        [ProtoMember(4)] public string VehicleTypeIdList  { get; set; }
        /// <summary>
        /// BookingDate, TotalDistance and the two flags are not nullable, so when unset they hold
        /// DateTime.MinValue, 0 or false rather than null.
        /// </summary>
        [ProtoMember(5)] public DateTime BookingDate  { get; set; }
        [ProtoMember(6)] public DateTime? BookingStartTime  { get; set; }
        [ProtoMember(7)] public DateTime? BookingEndTime  { get; set; }
        [ProtoMember(8)] public string BookingPointInfo  { get; set; }
        [ProtoMember(9)] public int? NoOfStops  { get; set; }
        [ProtoMember(10)] public long? RefFacilityOfStartPoint  { get; set; }
        [ProtoMember(11)] public int TotalDistance  { get; set; }
        [ProtoMember(12)] public int? NoOfPax  { get; set; }
        [ProtoMember(13)] public bool IsLevyApplied  { get; set; }
        [ProtoMember(14)] public bool AsDirected  { get; set; }

        [ProtoContract]
        public class OutputData: OutputDataA
        {
            [ProtoMember(1)] public List<Quote> QuoteList { get; set; }
        }
    }
}

/*
 * Fetches run adjustments by id or contractor, optionally within a date window, and returns them
 * as RunAdjustmentList.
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
    public class GetRunAdjustmentContract : DataExchangeContract
    {
        [ProtoMember(1)] public long? RunAdjustmentId { get; set; }
        [ProtoMember(2)] public long? ContractorId { get; set; }
        /// <summary>
        /// Both ends of the date window are nullable, so each bound can be omitted independently of
        /// the other.
        /// </summary>
        [ProtoMember(3)] public DateTime? DateFrom { get; set; }
        [ProtoMember(4)] public DateTime? DateTo { get; set; }


        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)] public List<RunAdjustment> RunAdjustmentList { get; set; }
        }
    }
}

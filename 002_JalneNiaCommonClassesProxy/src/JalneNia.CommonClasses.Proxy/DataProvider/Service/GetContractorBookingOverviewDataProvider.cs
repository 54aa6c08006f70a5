/*
 * Requests a contractor's booking overview. DateFrom and DateTo go out with nullable contractor
 * and booking ids, and OutputData returns Booking records in ContractorBookingOverview.
 */
using System;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using System.Collections.Generic;
using JalneNia.CommonClasses;
using JalneNia.MessageClasses;

namespace JalneNia.WCF.DataProvider {
    [DataContract]
    public class GetContractorBookingOverviewContract : DataExchangeContract {
        /// <summary>
        /// Both dates are non-nullable, so an unset one reads as DateTime.MinValue. The two ids
        /// after them are nullable.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public DateTime DateFrom { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public DateTime DateTo { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public long? ContractorId { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public long? BookingId { get; set; }

        /// <summary>
        /// Contract class for output data
        /// </summary>
        [ProtoBuf.ProtoContract()]
        public class OutputData : OutputDataA {
            [ProtoBuf.ProtoMember(1)]
            public List<Booking> ContractorBookingOverview { get; set; }
        }
    }
}

/*
 * Miscellaneous cost form request keyed by booking id and client id; nested OutputData returns the
 * booking's sundries and payments along with collection, distance, waiting, completion, quote,
 * notes and deposit details.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetMiscellaneousCostFormContract : DataExchangeContract
    {
        /// <summary>
        /// Both ids are required value types; an unset one is 0.
        /// </summary>
        [ProtoMember(1)]
        public long BookingId { get; set; }

        [ProtoMember(2)]
        public long ClientId { get; set; }

        public GetMiscellaneousCostFormContract()
        {
        }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// Tags 1 and 2 are lists; tags 3 to 12 are single values, several nullable so a reply
            /// can leave them unset.
            /// </summary>
            [ProtoMember(1)]
            public List<BookingSundry> BookingSundries { get; set; }

            [ProtoMember(2)]
            public List<BookingPayment> BookingPayments { get; set; }

            [ProtoMember(3)]
            public decimal? AmountCollected { get; set; }

            [ProtoMember(4)]
            public int? TotalDistance { get; set; }

            [ProtoMember(5)]
            public int? WaitingDuration { get; set; }

            [ProtoMember(6)]
            public DateTime? DateCompleted { get; set; }

            /// <summary>
            /// BookingDate and QuoteToClient are non-nullable, so they read as DateTime.MinValue
            /// and 0 when not filled in.
            /// </summary>
            [ProtoMember(7)]
            public DateTime BookingDate { get; set; }

            [ProtoMember(8)]
            public decimal QuoteToClient { get; set; }

            [ProtoMember(9)]
            public string Notes { get; set; }

            [ProtoMember(10)]
            public DateTime? DepositDate { get; set; }

            [ProtoMember(11)]
            public string DepositedBy { get; set; }

            [ProtoMember(12)]
            public decimal? DepositAmount { get; set; }


        }
    }
}

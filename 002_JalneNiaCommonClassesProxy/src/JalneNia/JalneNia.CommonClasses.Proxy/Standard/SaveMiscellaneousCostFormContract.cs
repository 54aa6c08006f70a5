/*
 * Request for one booking's miscellaneous cost form. It carries the booking reference, a list of
 * sundries, several optional values each with a bool flag, a verification date, a status
 * reference, notes, two optional amounts and a pay-status string, under tags 1 to 16. The nested
 * reply declares no members of its own.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using SLib.Logger;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;
using JalneNia.MessageClasses;
using JalneNia.WCF.DataProvider;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class SaveMiscellaneousCostFormContract : DataExchangeContract
    {
        #region Data
        [ProtoBuf.ProtoMember(1)]
        public long RefBooking { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public List<BookingSundry> BookingSundries { get; set; }
        /// <summary>
        /// Pairs with the flag at tag 4. A null AmountCollected is left out of the protobuf stream,
        /// so the flag is the only field for this value that still arrives when it is null. The
        /// same pairing applies at tags 5 and 6, 7 and 8, and 9 and 10.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public decimal? AmountCollected { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public bool AmountCollectedChanged { get; set; }
        /// <summary>
        /// Distance and waiting time are nullable ints, so they can be absent, not only 0.
        /// </summary>
        [ProtoBuf.ProtoMember(5)]
        public int? TotalDistance { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public bool TotalDistanceChanged { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public int? WaitingDuration { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public bool WaitingDurationChanged { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public DateTime? DateCompleted { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public bool DateCompletedChanged { get; set; }
        /// <summary>
        /// Unlike DateCompleted, this DateTime is not nullable and has no flag. It always carries a
        /// value, which is DateTime's default when unset.
        /// </summary>
        [ProtoBuf.ProtoMember(11)]
        public DateTime VerificationDate { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public long? RefChargeStatus { get; set; }
        [ProtoBuf.ProtoMember(13)]
        public string Notes { get; set; }
        /// <summary>
        /// The two nullable decimals use protobuf-net's own decimal encoding, and a null value is
        /// omitted.
        /// </summary>
        [ProtoBuf.ProtoMember(14)]
        public decimal? PriceComputed { get; set; }
        [ProtoBuf.ProtoMember(15)]
        public decimal? BaseContractorCost { get; set; }
        [ProtoBuf.ProtoMember(16)]
        public string DriverPayStatus { get; set; }
        #endregion

        #region Functions

        public SaveMiscellaneousCostFormContract ()
        {
        }
        #endregion

        #region Output Data
        /// <summary>
        /// No reply fields are declared, so callers get only what OutputDataA supplies.
        /// </summary>
        [ProtoBuf.ProtoContract]
        public class OutputData : OutputDataA
        {             

            #region Functions
            public OutputData()
            {
            }
            #endregion
        }
        #endregion
    }
}

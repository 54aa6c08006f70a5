/*
 * Carries booking number, voucher and user references as ints; OutputData returns a long
 * BookingVoucherId.
 */
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
    #region DataContract
    [System.Runtime.Serialization.DataContract()]
    public class SaveBookingVoucherContract : DataExchangeContract
    {

        // Input Data...

        [ProtoMember(1)]
        public int RefBookingNumber { get; set; }

        /// <summary>
        /// These references are int while OutputData returns a long id, so input references top out
        /// at int.MaxValue.
        /// </summary>
        [ProtoMember(2)]
        public int RefVoucher { get; set; }

        [ProtoMember(3)]
        public int RefUser { get; set; }

        #region OutputData
        [ProtoContract()]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public long BookingVoucherId { get; set; }

            public OutputData()
            {

            }
        }
        #endregion
    }
    #endregion
}

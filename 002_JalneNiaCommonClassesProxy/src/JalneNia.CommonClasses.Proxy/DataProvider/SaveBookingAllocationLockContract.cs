/*
 * Sets or clears the allocation lock on one booking, and its reply adds no members to OutputDataA.
 */
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using ProtoBuf;
using SLib.WCF;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class SaveBookingAllocationLockContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public long BookingId { get; set; }
        /// <summary>
        /// This is a plain bool, so an unset flag reads as false and arrives as unlocked.
        /// </summary>
        [ProtoMember(2)]
        public bool IsAllocationLocked { get; set; }
        [ProtoContract]
        public class OutputData : OutputDataA
        {

        }
    }
}

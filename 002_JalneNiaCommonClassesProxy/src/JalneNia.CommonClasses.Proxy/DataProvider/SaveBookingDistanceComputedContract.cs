/*
 * Saves a computed distance for one booking, and the reply adds no members to OutputDataA.
 */
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using ProtoBuf;
using SLib.WCF;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class SaveBookingDistanceComputedContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public long BookingId { get; set; }
        /// <summary>
        /// This is an int, and this type states no unit for it, so an unset value reads as 0.
        /// </summary>
        [ProtoMember(2)]
        public int Distance { get; set; }
        [ProtoContract]
        public class OutputData : OutputDataA
        {

        }
    }
}

/*
 * Marks one booking with a completion date that may be absent, and the reply adds no members.
 */
using System;
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using ProtoBuf;
using SLib.WCF;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class SaveBookingDataCompleted : DataExchangeContract
    {
        [ProtoMember(1)]
        public long BookingId { get; set; }
        /// <summary>
        /// This is nullable, so the date can be left out of the message.
        /// </summary>
        [ProtoMember(2)]
        public DateTime? DateCompleted { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {

        }
    }
}

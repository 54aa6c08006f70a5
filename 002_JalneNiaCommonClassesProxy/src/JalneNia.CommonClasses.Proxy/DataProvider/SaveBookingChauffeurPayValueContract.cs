/*
 * Saves a chauffeur pay value on a booking along with an IsChauffeurPay flag, and the reply adds
 * no members.
 */
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using ProtoBuf;
using SLib.WCF;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class SaveBookingChauffeurPayValueContract : DataExchangeContract
    {
        /// <summary>
        /// BookingId and ChauffeurPayValue are both nullable, so either one can be left out of the
        /// message.
        /// </summary>
        [ProtoMember(1)]
        public long? BookingId { get; set; }
        [ProtoMember(2)]
        public decimal? ChauffeurPayValue { get; set; }
        [ProtoMember(3)]
        public bool IsChauffeurPay { get; set; }
        [ProtoContract]
        public class OutputData : OutputDataA
        {

        }
    }
}

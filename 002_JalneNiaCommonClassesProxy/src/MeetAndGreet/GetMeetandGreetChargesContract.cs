/*
 * Meet-and-greet charge lookup by optional client reference and a meet type string; nested
 * OutputData returns a single decimal of sundry charges.
 */
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using SLib.WCF.DataProvider;
using ProtoBuf;
namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetMeetandGreetChargesContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public long? RefClient { get; set; }
        [ProtoMember(2)]
        public string MeetType { get; set; }

        public GetMeetandGreetChargesContract()
        { }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// A plain decimal, so a reply without a value reads as 0.
            /// </summary>
            [ProtoMember(1)]
            public decimal SundryCharges { get; set; }
        }
    }
}

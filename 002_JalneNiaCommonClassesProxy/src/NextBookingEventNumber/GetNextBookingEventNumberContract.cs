/*
 * Input-free request whose reply, in nested OutputData, carries the next booking event number as a
 * string rather than a number.
 */
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetNextBookingEventNumberContract : DataExchangeContract
    {
        public GetNextBookingEventNumberContract()
        {
        }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public string NextBookingEventNumber { get; set; }
        }

    }
}

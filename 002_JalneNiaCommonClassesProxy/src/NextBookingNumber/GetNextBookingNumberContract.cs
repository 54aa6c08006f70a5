/*
 * Input-free request for the next booking number, returned as a string in nested OutputData rather
 * than a numeric type.
 */
using ProtoBuf;
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetNextBookingNumberContract : DataExchangeContract
    {
        public GetNextBookingNumberContract()
        {
        }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public string NextBookingNumber { get; set; }

        }
    }
}

/*
 * Request to log out one vehicle identified by VechileId. This is a non-nullable long, so it reads
 * as 0 when unset; the reply adds nothing.
 */
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;

namespace JalneNia.WCF.DataProvider
{
    using ProtoBuf;
    using JalneNia.CommonClasses;

    [DataContract]
    public class SetVehicleLogOutContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public long VechileId { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {

        }

    }
}

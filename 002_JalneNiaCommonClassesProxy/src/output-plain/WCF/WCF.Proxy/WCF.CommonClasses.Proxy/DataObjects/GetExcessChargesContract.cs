/*
 * Sends a port reference and a vehicle type reference and receives one decimal ExcessCharges
 * value; only plain numbers are sent, so no domain types are imported.
 */
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetExcessChargesContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public long? RefPort { get; set; }

        [ProtoMember(2)]
        public long RefVehicleType { get; set; }

        #region Output Class

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public decimal ExcessCharges { get; set; }
        }

        #endregion
    }
}

/*
 * Request to set the active state for the pairing of a nullable RefContact and a nullable
 * RefPassenger, given by an IsActive flag. The reply adds nothing beyond OutputDataA.
 */
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;

namespace JalneNia.WCF.DataProvider
{
    using ProtoBuf;
    using JalneNia.CommonClasses;

    [DataContract]
    public class UpdateContactPassengerContract: DataExchangeContract
    {
        [ProtoMember(1)]
        public long? RefContact { get; set; }
        [ProtoMember(2)]
        public long? RefPassenger { get; set; }
        [ProtoMember(3)]
        public bool IsActive { get; set; }

        #region Output

        [ProtoContract]
        public class OutputData : OutputDataA
        {
        }
        #endregion
    }
}

/*
 * Request to set the read flag of one message, found by its nullable Id. IsRead carries the new
 * state, and the reply adds nothing to OutputDataA.
 */
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;

namespace JalneNia.WCF.DataProvider
{
    using ProtoBuf;
    using JalneNia.CommonClasses;

    [DataContract]
    public class UpdateMessageIsReadContract : DataExchangeContract
    {
        #region Properties

        [ProtoMember(1)]
        public long? Id { get; set; }

        [ProtoMember(2)]
        public bool IsRead { get; set; }
        #endregion

        #region Output
        [ProtoContract]
        public class OutputData : OutputDataA
        {
        }
        #endregion
    }
}

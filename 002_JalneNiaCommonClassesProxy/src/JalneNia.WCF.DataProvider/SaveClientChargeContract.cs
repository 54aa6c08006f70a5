/*
 * Carries one ClientChargeObject to save; OutputData defines no fields, so the reply holds only
 * what its OutputDataA base declares.
 */
using SLib.WCF.DataProvider;
using ProtoBuf;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    #region DataContract
    [System.Runtime.Serialization.DataContract()]
    public class SaveClientChargeContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public ClientChargeObject ClientChargeObject { get; set; }

        #region OutputData
        [ProtoContract()]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// The explicit empty constructor keeps a public parameterless one available for the
            /// serializer.
            /// </summary>
            public OutputData()
            {

            }
        }
        #endregion
    }
    #endregion
}

/*
 * Request that carries one ConditionGroup to save, with OutputData returning the group's id.
 */
using SLib.WCF.DataProvider;
using ProtoBuf;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    #region DataContract
    [System.Runtime.Serialization.DataContract()]
    public class SaveConditionGroupContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public ConditionGroup ConditionGroup { get; set; }

        #region OutputData
        [ProtoContract()]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public long ConditionGroupId { get; set; }

            /// <summary>
            /// The public parameterless constructor lets the serializer create the reply object
            /// before setting its fields.
            /// </summary>
            public OutputData()
            {

            }
        }
        #endregion
    }
    #endregion
}

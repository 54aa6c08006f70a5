/*
 * Wraps a single RunAdjustment as the request of one exchange call and returns its long id through
 * the nested reply.
 */
using System.Runtime.Serialization;
using System.Security.Cryptography;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class SaveRunAdjustmentContract : SLib.WCF.DataProvider.DataExchangeContract
    {
        #region nested types
        [ProtoBuf.ProtoContract]
        new public class OutputData : SLib.WCF.DataProvider.OutputDataA
        {
            /// <summary>
            /// Changing this tag number would break replies exchanged with peers built on the
            /// current numbering.
            /// </summary>
            [ProtoBuf.ProtoMember(1)]
            public long RunAdjustmentId { get; set; }
        };
        #endregion

        #region properties
        [ProtoBuf.ProtoMember(1)]
        public JalneNia.CommonClasses.RunAdjustment RunAdjustment { get; set; }
        #endregion
    }
}

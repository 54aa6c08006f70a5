/*
 * Shapes one exchange call that sends a single Zone and receives its long id through the nested
 * reply.
 */
using System.Runtime.Serialization;
using System.Security.Cryptography;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class SaveZoneContract : SLib.WCF.DataProvider.DataExchangeContract
    {
        #region nested types
        [ProtoBuf.ProtoContract]
        new public class OutputData : SLib.WCF.DataProvider.OutputDataA
        {
            /// <summary>
            /// The new modifier on the enclosing type hides any inherited OutputData.
            /// </summary>
            [ProtoBuf.ProtoMember(1)]
            public long ZoneId { get; set; }
        };
        #endregion

        #region properties
        [ProtoBuf.ProtoMember(1)]
        public JalneNia.CommonClasses.Zone Zone { get; set; }
        #endregion
    }
}

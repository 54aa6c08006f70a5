/*
 * Carries a title's text and an int RefUser as the request of one exchange call, with a nested
 * reply that returns a long TitleId.
 */
using System.Runtime.Serialization;
using System.Security.Cryptography;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class SavePassengerTitleUQContract : SLib.WCF.DataProvider.DataExchangeContract
    {
        #region nested types
        [ProtoBuf.ProtoContract]
        new public class OutputData : SLib.WCF.DataProvider.OutputDataA
        {
            [ProtoBuf.ProtoMember(1)]
            public long TitleId { get; set; }
        };
        #endregion

        #region properties
        /// <summary>
        /// A null description is omitted from the protobuf message, so the receiver reads it as
        /// null.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public string TitleDescription { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public int RefUser { get; set; }
        #endregion
    }
}

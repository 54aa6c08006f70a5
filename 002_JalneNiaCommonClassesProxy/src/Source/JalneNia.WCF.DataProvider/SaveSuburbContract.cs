/*
 * Saves a Suburb together with an optional region reference and a list of Port objects in one
 * exchange request. The nested reply returns a long SuburbId.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class SaveSuburbContract : SLib.WCF.DataProvider.DataExchangeContract
    {
        #region nested types
        [ProtoBuf.ProtoContract]
        new public class OutputData : SLib.WCF.DataProvider.OutputDataA
        {
            [ProtoBuf.ProtoMember(1)]
            public long SuburbId { get; set; }
        };
        #endregion

        #region properties
        [ProtoBuf.ProtoMember(1)]
        public JalneNia.CommonClasses.Suburb Suburb { get; set; }
        /// <summary>
        /// A null RefRegion is omitted from the message and read back as null.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        public long? RefRegion { get; set; }
        /// <summary>
        /// Ports are written one tag-3 entry per element; a null list and an empty list both
        /// produce no entries.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public List<JalneNia.CommonClasses.Port> PortList { get; set; }
        #endregion
    }
}

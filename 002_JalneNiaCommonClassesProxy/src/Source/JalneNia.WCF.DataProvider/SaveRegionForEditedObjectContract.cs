/*
 * Ties an edited object, named by its id and its Type, to an optional region id in one exchange
 * request. The nested reply adds no fields.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class SaveRegionForEditedObjectContract : SLib.WCF.DataProvider.DataExchangeContract
    {
        #region nested types
        [ProtoBuf.ProtoContract]
        new public class OutputData : SLib.WCF.DataProvider.OutputDataA
        {
        };
        #endregion

        #region properties
        [ProtoBuf.ProtoMember(1)]
        public long EditedObjectId { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public Type EditedObjectType { get; set; }
        /// <summary>
        /// A null RegionId is left out of the message, so the receiver reads it as null.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public long? RegionId { get; set; }
        #endregion
    }
}

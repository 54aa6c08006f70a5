/*
 * Sends a string of pay-query ids and an optional status value as one exchange request, with a
 * nested reply that adds no fields.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class SavePayQueryStatusDataContract : SLib.WCF.DataProvider.DataExchangeContract
    {
        #region nested types
        [ProtoBuf.ProtoContract]
        new public class OutputData : SLib.WCF.DataProvider.OutputDataA
        {
        };
        #endregion

        #region properties
        /// <summary>
        /// The ids travel as one string, and this type applies no format to it; any splitting is
        /// left to the code that fills or reads it.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public String PayQueryIDs { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public long? PayQueryStatus { get; set; }
        #endregion
    }
}

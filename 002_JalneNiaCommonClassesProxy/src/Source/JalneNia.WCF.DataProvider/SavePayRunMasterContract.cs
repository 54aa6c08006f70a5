/*
 * Describes one pay run for an exchange call by a run number, a date range and a RefPort. The
 * nested reply returns a long PayRunID.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class SavePayRunMasterContract : SLib.WCF.DataProvider.DataExchangeContract
    {
        #region nested types
        [ProtoBuf.ProtoContract]
        new public class OutputData : SLib.WCF.DataProvider.OutputDataA
        {
            [ProtoBuf.ProtoMember(1)]
            public long PayRunID { get; set; }
        };
        #endregion

        #region properties
        [ProtoBuf.ProtoMember(1)]
        public long PayRunNumber { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public DateTime DateFrom { get; set; }
        /// <summary>
        /// DateFrom and DateTo travel as two independent fields, and nothing in this type relates
        /// them to each other.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public DateTime DateTo { get; set; }
        /// <summary>
        /// If this field is missing from the message, the property keeps its default of 0.
        /// </summary>
        [ProtoBuf.ProtoMember(4)]
        public long RefPort { get; set; }
        #endregion
    }
}

/*
 * Holds the port, date range and client account number for a data extract request, and the nested
 * OutputData that returns the extract rows. The parameterless constructor sets nothing, so every
 * member starts at its default.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    /// <summary>
    /// Container for returning the data provided by GetDataExtract
    /// </summary>
    [DataContract]
    public class GetDataExtractContract : DataExchangeContract
    {
        #region Parameters
            /// <summary>
            /// Only PortID is nullable; FromDate and ToDate default to DateTime.MinValue and
            /// ClientACNo to null.
            /// </summary>
            [ProtoBuf.ProtoMemberAttribute(1)]
            public Nullable<long> PortID { get; set; }
            [ProtoBuf.ProtoMemberAttribute(2)]
            public DateTime FromDate { get; set; }
            [ProtoBuf.ProtoMemberAttribute(3)]
            public DateTime ToDate { get; set; }
            [ProtoBuf.ProtoMemberAttribute(4)]
            public string ClientACNo { get; set; }
        #endregion

        [ProtoBuf.ProtoContractAttribute]
        public class OutputData : OutputDataA
        {
			#region Parameters
            [ProtoBuf.ProtoMemberAttribute(1)]
            public List<DataExtract> DataExtractList { get; set; }
			#endregion
        }
        #region Constructors
        /// <summary>
        /// Standard constructor
        /// </summary>
        public GetDataExtractContract()
        {
 
        }
        #endregion
    }

}

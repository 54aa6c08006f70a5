/*
 * Holds the filters of an invoice adjustment query, which are client reference, standard
 * narration, date range and port, and the nested OutputData that returns the adjustment rows.
 */
using System;
using SLib.ExceptionCare;
using JalneNia.CommonClasses;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetInvoiceAdjustmentContract : DataExchangeContract
    {
            #region Parameters
            /// <summary>
            /// Every parameter here is nullable or a string, so a caller can leave any filter
            /// unset.
            /// </summary>
            [ProtoBuf.ProtoMemberAttribute(1)]
            public Nullable<long> RefClient { get; set; }
            /// <summary>
            /// Narration is passed as a string at tag 2, between the client and the dates.
            /// </summary>
            [ProtoBuf.ProtoMemberAttribute(2)]
            public string refStandardNarration { get; set; }        
            [ProtoBuf.ProtoMemberAttribute(3)]
            public Nullable<DateTime> FromDate { get; set; }
            [ProtoBuf.ProtoMemberAttribute(4)]
            public Nullable<DateTime> ToDate { get; set; }
            [ProtoBuf.ProtoMemberAttribute(5)]
            public Nullable<long> PortID { get; set; }
       
            #endregion

        [ProtoBuf.ProtoContractAttribute]
        public class OutputData : OutputDataA
        {
			#region Parameters
            [ProtoBuf.ProtoMemberAttribute(1)]
            public List<RepInvoiceAdjustment> InvoiceAdjustmentResultList { get; set; }
			#endregion
        }
    }

}

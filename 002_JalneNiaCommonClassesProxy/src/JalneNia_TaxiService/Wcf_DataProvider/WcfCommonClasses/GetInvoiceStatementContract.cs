/*
 * Holds the filters of an invoice statement query, which are invoice number, client, date range
 * and port, plus a UseOldReport flag. The nested OutputData returns the statement rows.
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
    public class GetInvoiceStatementContract : DataExchangeContract
    {
		#region Parameters
            /// <summary>
            /// The invoice number is a string, while the client and port are nullable longs.
            /// </summary>
            [ProtoBuf.ProtoMemberAttribute(1)]
            public string InvoiceNo { get; set; }
            [ProtoBuf.ProtoMemberAttribute(2)]
            public Nullable<long> ClientID { get; set; }
            [ProtoBuf.ProtoMemberAttribute(3)]
            public Nullable<DateTime> FromDate { get; set; }
            [ProtoBuf.ProtoMemberAttribute(4)]
            public Nullable<DateTime> ToDate { get; set; }
            [ProtoBuf.ProtoMemberAttribute(5)]
            public Nullable<long> PortID { get; set; }
            /// <summary>
            /// A non-nullable bool, so an unset flag is false.
            /// </summary>
            [ProtoBuf.ProtoMemberAttribute(6)]
            public bool UseOldReport { get; set; }
        #endregion

        [ProtoBuf.ProtoContractAttribute]
        public class OutputData : OutputDataA
        {
			#region Parameters
            [ProtoBuf.ProtoMemberAttribute(1)]
            public List<RepInvoiceStatement> InvoiceStatementResultList { get; set; }
			#endregion

        }
    }
}

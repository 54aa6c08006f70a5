/*
 * Holds an optional date range, a port and an account number for the Cyvarel report, with the
 * nested OutputData returning its rows.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetCyvarelReportContract : SLib.WCF.DataProvider.DataExchangeContract
    {
        [ProtoBuf.ProtoMember(1)]
        public DateTime? FromDate { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public DateTime? ToDate { get; set; }

        /// <summary>
        /// Port is a whole CommonClasses.Port object rather than an id, so serializing this
        /// contract also serializes that object.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public JalneNia.CommonClasses.Port Port { get; set; }

        [ProtoBuf.ProtoMember(4)]
        public string AccountNo { get; set; }

        [ProtoBuf.ProtoContract]
        public class OutputData : SLib.WCF.DataProvider.OutputDataA
        {
            [ProtoBuf.ProtoMemberAttribute(1)]
            public List<repCyvarelReport> repCyvarelReportsList { get; set; }
        }
    }
}

/*
 * Holds a port filter, a date range and a group code for a group account query, with the nested
 * OutputData returning matching bookings.
 */
using SLib.WCF.DataProvider;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetGroupAccountDataContract : DataExchangeContract
    {
        /// <summary>
        /// PortIds comes first at tag 1 here, before the dates, unlike most date-range contracts
        /// alongside it.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public string PortIds{ get; set; }

        [ProtoBuf.ProtoMember(2)]
        public DateTime FromDate { get; set; }

        [ProtoBuf.ProtoMember(3)]
        public DateTime ToDate { get; set; }

        [ProtoBuf.ProtoMember(4)]
        public string GroupCode { get; set; }

            [ProtoBuf.ProtoContractAttribute]
        public class OutputData : OutputDataA
        {
            [ProtoBuf.ProtoMemberAttribute(1)]
            public List<Booking> GroupAccountList { get; set; }
        }
    }
}

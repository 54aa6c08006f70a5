/*
 * Multi-booking query by optional multi-booking id and port id; nested OutputData returns
 * MultiBooking records as a list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetMultiBookingContract : DataExchangeContract
    {
        /// <summary>
        /// Both ids are nullable and can be set independently of each other.
        /// </summary>
        [ProtoMember(1)]
        public long? MultiBookingId { get; set; }

        [ProtoMember(2)]
        public long? PortId { get; set; }

        public GetMultiBookingContract()
        {

        }
        [ProtoContract]
        public class OutputData : OutputDataA
        {    
            [ProtoMember(1)]
            public List<MultiBooking> MultiBookingList { get; set; }

           
        }
    }
}

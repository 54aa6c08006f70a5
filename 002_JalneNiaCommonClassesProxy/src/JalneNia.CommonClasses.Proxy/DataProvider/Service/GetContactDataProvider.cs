/*
 * Requests contacts. The request holds nullable ids for the contact and for a client, contractor,
 * supplier or facility, a nullable UpdatedOn timestamp and an IsActiveOnly flag. OutputData
 * returns Contact records as a list.
 */
using System;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using System.Collections.Generic;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider {
    [DataContract]
    public class GetContactDataContract : DataExchangeContract {
        [ProtoBuf.ProtoMember(1)]
        public long? ContactId { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public DateTime? UpdatedOn { get; set; }

        [ProtoBuf.ProtoMember(3)]
        public long? ClientId { get; set; }

        [ProtoBuf.ProtoMember(4)]
        public long? ContractorId { get; set; }

        [ProtoBuf.ProtoMember(5)]
        public long? SupplierId { get; set; }

        [ProtoBuf.ProtoMember(6)]
        public long? FacilityId { get; set; }
        /// <summary>
        /// Nullable, so null stays distinct from an explicit false.
        /// </summary>
        [ProtoBuf.ProtoMember(7)]
        public bool? IsActiveOnly { get; set; }

        /// <summary>
        /// Contract class for output data
        /// </summary>
        [ProtoBuf.ProtoContract()]
        public class OutputData : OutputDataA {
            [ProtoBuf.ProtoMember(1)]
            public List<Contact> ContactList { get; set; }
        }
    }
}

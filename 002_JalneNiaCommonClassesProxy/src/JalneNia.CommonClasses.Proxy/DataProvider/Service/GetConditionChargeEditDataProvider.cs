/*
 * Fetches one condition charge for editing. A nullable charge id, a port id and a list of CLR
 * types go out, and OutputData returns the ConditionCharge with a Suburb list.
 */
using System;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using System.Collections.Generic;
using JalneNia.CommonClasses;
using JalneNia.MessageClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetConditionChargeEditDataContract : DataExchangeContract
    {
        [ProtoBuf.ProtoMember(1)]
        public long? ConditionChargeId { get; set; }

        /// <summary>
        /// Not nullable, so an unset port reads as 0.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        public long PortId { get; set; }

        [ProtoBuf.ProtoMember(3)]
        public List<Type> LoadListTypes { get; set; }

        [ProtoBuf.ProtoContract()]
        public class OutputData : OutputDataA
        {
            [ProtoBuf.ProtoMember(1)]
            public ConditionCharge ConditionCharge { get; set; }

            [ProtoBuf.ProtoMember(2)]
            public List<Suburb> SuburbList { get; set; }
        }
    }
}

/*
 * Request for PersonChargeSet records by an optional set id, port or PersonChargeKeyId. The nested
 * OutputData returns them as a list of PersonChargeSet.
 */
using SLib;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetPersonChargeSetContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public long? PersonChargeSetId { get; set; }
        [ProtoMember(2)]
        public long? PortId { get; set; }
        /// <summary>
        /// Tags 1 to 3 are fixed on the wire. Renaming a property is harmless, but renumbering it
        /// is not.
        /// </summary>
        [ProtoMember(3)]
        public long? PersonChargeKeyId { get; set; }

        [ProtoContract]
        public class OutputData : SLib.WCF.DataProvider.OutputDataA
        {
            [ProtoMember(1)]
            public List<PersonChargeSet> PersonChargeSetList { get; set; }
        }
    }
}

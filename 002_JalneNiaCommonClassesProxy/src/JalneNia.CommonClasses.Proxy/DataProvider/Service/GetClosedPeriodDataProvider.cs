/*
 * Requests closed periods. A PortId goes out, and OutputData returns the ClosedPeriod records in
 * listClosedPeriod.
 */
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using System.Collections.Generic;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetClosedPeriodContract : DataExchangeContract {

        /// <summary>
        /// Nullable, so the port can be left unset rather than sent as 0.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public long? PortId { get; set; }

        /// <summary>
        /// COntract class for output data
        /// </summary>
        [ProtoBuf.ProtoContract()]
        public class OutputData : OutputDataA {
            [ProtoBuf.ProtoMember(1)]
            public List<ClosedPeriod> listClosedPeriod { get; set; }
        }
    }
}

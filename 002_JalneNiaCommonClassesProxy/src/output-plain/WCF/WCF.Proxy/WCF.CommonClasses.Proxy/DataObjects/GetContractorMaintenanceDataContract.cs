/*
 * Sends a port id and receives a Contractor list inside the nested OutputData.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetContractorMaintenanceDataContract : DataExchangeContract
    {
        /// <summary>
        /// Gets or sets the port id.
        /// </summary>
        /// <value>The port id.</value>
        [ProtoMember(1)]
        public long PortId { get; set; }
        #region Output Class

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// A list with no items writes nothing to the stream, so a receiver may see null here
            /// rather than an empty list and has to handle both.
            /// </summary>
            [ProtoMember(1)]
            public List<Contractor> ContractorList { get; set; }

        }

        #endregion
    }
}

/*
 * Carries a port id, an optional date window and an IsResolved flag, and receives PayQuery records
 * as PayQueryList in the nested OutputData.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetContractorPayQueryDataContract : DataExchangeContract
    {
        #region Input Properties

        [ProtoMember(1)]
        public long PortId { get; set; }

        /// <summary>
        /// Both ends of this window are nullable, unlike the plain DateTime ranges in the other
        /// contracts, so either end can be left unset and is then omitted from the stream.
        /// </summary>
        [ProtoMember(2)]
        public DateTime? DateFrom { get; set; }

        [ProtoMember(3)]
        public DateTime? DateTo { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this
        /// <see cref="GetContractorPayQueryDataContract"/> is resolved.
        /// </summary>
        /// <value><c>true</c> if resolved; otherwise, <c>false</c>.</value>
        [ProtoMember(4)]
        public bool IsResolved { get; set; }


        #endregion Input Properties

        #region Output Class

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<PayQuery> PayQueryList { get; set; }
        }

        #endregion
    }
}

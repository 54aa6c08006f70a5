/*
 * Sends chauffeur, vehicle and status ids with a status date; OutputData replies with a PortId.
 */
using System;
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
    #region DataContract
    [System.Runtime.Serialization.DataContract()]
    public class SaveChauffeurStatusContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public long ChauffeurId { get; set; }

        [ProtoMember(2)]
        public long VehicleId { get; set; }

        /// <summary>
        /// Tag 3 is skipped; tags must be unique but need not be contiguous.
        /// </summary>
        [ProtoMember(4)]
        public long ChauffeurStatusId { get; set; }

        [ProtoMember(5)]
        public DateTime ChauffeurStatusDate { get; set; }

        #region OutputData
        [ProtoContract()]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// Tag 1 here is in OutputData's own numbering and does not collide with ChauffeurId.
            /// </summary>
            [ProtoMember(1)]
            public long PortId { get; set; }

            public OutputData()
            {

            }
        }
        #endregion
    }
    #endregion
}

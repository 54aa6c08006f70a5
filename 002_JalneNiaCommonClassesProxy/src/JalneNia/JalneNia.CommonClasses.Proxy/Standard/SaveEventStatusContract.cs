/*
 * Carries a status change by ids alone, with no entity object: the booking event, the target
 * status, the date, and two cancellation strings. The reply returns a single string, CancelNumber.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using SLib.Logger;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;
using JalneNia.MessageClasses;
using JalneNia.WCF.DataProvider;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class SaveEventStatusContract : DataExchangeContract
    {
        #region Data
        /// <summary>
        /// Both ids are plain longs, so an unset value reaches the service as 0.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public long BookingEventId { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public long BookingStatusId { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public DateTime BookingStatusDate { get; set; }
        /// <summary>
        /// The two cancel strings may be null. A null string is omitted from the protobuf stream
        /// and arrives as null.
        /// </summary>
        [ProtoBuf.ProtoMember(4)]
        public string CancelReason { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public string CancelUser { get; set; }
        #endregion

        #region Functions

        public SaveEventStatusContract()
        {
        }
        #endregion

        #region Output Data
        [ProtoBuf.ProtoContract]
        public class OutputData : OutputDataA
        {
            #region Data
            /// <summary>
            /// A string rather than a number, so the service can return any text form of the cancel
            /// number.
            /// </summary>
            [ProtoBuf.ProtoMember(1)]
            public string CancelNumber { get; set; }
            #endregion

            #region Functions
            public OutputData()
            {
            }
            #endregion
        }
        #endregion
    }
}

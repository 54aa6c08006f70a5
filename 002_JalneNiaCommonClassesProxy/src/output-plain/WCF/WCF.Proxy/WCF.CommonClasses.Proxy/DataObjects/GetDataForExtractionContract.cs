using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using ProtoBuf;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    /// <summary>
    /// PortID is nullable but the date range is not, so every request carries FromDate and ToDate,
    /// holding default(DateTime) if unset.
    /// </summary>
    [DataContract]
    public class GetDataForExtractionContract : DataExchangeContract
    {
        /// <summary>
        /// Gets or sets the port ID.
        /// </summary>
        /// <value>The port ID.</value>
        [ProtoMember(1)]
        public long? PortID { get; set; }

        /// <summary>
        /// Gets or sets from date.
        /// </summary>
        /// <value>From date.</value>
        [ProtoMember(2)]
        public DateTime FromDate { get; set; }

        /// <summary>
        /// Gets or sets to date.
        /// </summary>
        /// <value>To date.</value>
        [ProtoMember(3)]
        public DateTime ToDate { get; set; }

        /// <summary>
        /// Gets or sets the client AC no.
        /// </summary>
        /// <value>The client AC no.</value>
        [ProtoMember(4)]
        public string ClientACNo { get; set; }

        /// <summary>
        /// IsDVA and BookingDiary are plain bools, so a request that never sets them sends both as
        /// false.
        /// </summary>
        [ProtoMember(5)]
        public bool IsDVA { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [booking diary].
        /// </summary>
        /// <value><c>true</c> if [booking diary]; otherwise, <c>false</c>.</value>
        [ProtoMember(6)]
        public bool BookingDiary { get; set; }


        #region Output Class

        /// <summary>
        /// The four output lists sit under separate tags; a response may fill any subset, and
        /// unassigned ones deserialize as null.
        /// </summary>
        [ProtoContract]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// Gets or sets the data extract list.
            /// </summary>
            /// <value>The data extract list.</value>
            [ProtoMember(1)]
            public List<DataExtract> DataExtractList { get; set; }

            [ProtoMember(2)]
            public List<DVADataExtract> DVADataExtractList { get; set; }

            [ProtoMember(3)]
            public List<Booking> BookingList { get; set; }

            [ProtoMember(4)]
            public List<BookingPoint> BookingPointList { get; set; }
        }

        #endregion
    }
}

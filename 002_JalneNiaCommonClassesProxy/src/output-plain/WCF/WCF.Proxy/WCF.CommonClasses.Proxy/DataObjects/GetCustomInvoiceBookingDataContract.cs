using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    /// <summary>
    /// ClientId is a non-nullable long, so a request that never sets it carries 0 rather than an
    /// absent id.
    /// </summary>
    [DataContract]
    public class GetCustomInvoiceBookingDataContract : DataExchangeContract
    {
        /// <summary>
        /// Gets or sets the client id.
        /// </summary>
        /// <value>The client id.</value>
        [ProtoMember(1)]
        public long ClientId { get; set; }

        #region Output Class

        /// <summary>
        /// Client and BookingList are independent fields under separate tags; receivers must handle
        /// either being null.
        /// </summary>
        [ProtoContract]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// Gets or sets the client.
            /// </summary>
            /// <value>The client.</value>
            [ProtoMember(1)]
            public Client Client { get; set; }

            /// <summary>
            /// Gets or sets the booking list.
            /// </summary>
            /// <value>The booking list.</value>
            [ProtoMember(2)]
            public List<Booking> BookingList { get; set; }

        }

        #endregion
    }
}

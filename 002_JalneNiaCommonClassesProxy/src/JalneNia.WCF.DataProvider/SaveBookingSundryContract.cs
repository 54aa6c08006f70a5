/*
 * Sends a list of BookingSundry entries to be saved together; OutputData returns a single
 * BookingId.
 */
using System.Collections.Generic;
using SLib.WCF.DataProvider;
using ProtoBuf;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    #region DataContract
    [System.Runtime.Serialization.DataContract()]
    public class SaveBookingSundryContract : DataExchangeContract
    {
        /// <summary>
        /// A List under one tag is written as repeated entries, and an empty list writes none, so
        /// with no initialiser here a reader may get null instead of an empty list.
        /// </summary>
        [ProtoMember(1)]
        public List<BookingSundry> BookingSundryList { get; set; }

        #region OutputData
        [ProtoContract()]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public long BookingId { get; set; }

            public OutputData()
            {

            }
        }
        #endregion
    }
    #endregion
}

/*
 * Searches one supplier's bookings between two dates and returns the rows as
 * SupplierBookingSearchResultList.
 */
using System.Collections.Generic;
using ProtoBuf;
using JalneNia.CommonClasses;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;

namespace JalneNia.WCF.DataProvider
{
    [DataContract()]
    public class GetSupplierBookingSearchContract : DataExchangeContract
    {
        [ProtoMember(1)] public long? SupplierId { get; set; }
        /// <summary>
        /// Both dates travel as strings, not DateTime, so this type applies no format or range
        /// check to them.
        /// </summary>
        [ProtoMember(2)] public string BookingStartDate { get; set; }
        [ProtoMember(3)] public string BookingEndDate { get; set; }

        [ProtoContract]
        public class OutputData: OutputDataA
        {
            [ProtoMember(1)] public List<SupplierBookingSearchResult> SupplierBookingSearchResultList { get; set; }
        }
    }
}

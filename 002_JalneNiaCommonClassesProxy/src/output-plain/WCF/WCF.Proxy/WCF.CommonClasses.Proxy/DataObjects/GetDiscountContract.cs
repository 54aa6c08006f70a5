/*
 * Sends an optional discount id and receives Discount records as DiscountList in the nested
 * OutputData.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using ProtoBuf;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetDiscountContract : DataExchangeContract
    {
        /// <summary>
        /// Nullable, so the request can carry no id at all.
        /// </summary>
        [ProtoMember(1)]
        public long? DiscountId { get; set; }

        #region Output Class

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<Discount> DiscountList { get; set; }

        }

        #endregion
    }
}

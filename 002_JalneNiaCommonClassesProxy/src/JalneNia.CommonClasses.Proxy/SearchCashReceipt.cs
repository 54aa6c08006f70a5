/*
 * Request carrying a cash-receipt search filter. The nested OutputData returns the matches as
 * CashReceiptList.
 */
using SLib.WCF.DataProvider;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace JalneNia.WCF.DataProvider
{
    using ProtoBuf;
    using JalneNia.CommonClasses;

    [DataContract]
    public class SearchCashReceipt : DataExchangeContract
    {
        [ProtoMember(1)]
        public SearchCashReceiptFilterObject FilterObject
        {
            get;
            set;
        }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// Tags inside OutputData are numbered separately from the outer class, so both can use
            /// 1 without clashing.
            /// </summary>
            [ProtoMember(1)]
            public List<CashReceipt> CashReceiptList
            {
                get;
                set;
            }
        }
    }
}

using System.Collections.Generic;
using ProtoBuf;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetCreditCardByPassengerContract : DataExchangeContract
    {
        /// <summary>
        /// refClient Passenger’s or Approver’s Organisation ID
        /// </summary>
        [ProtoMember(1)]
        public long? RefClient { get; set; }
        /// <summary>
        /// list of (explicitly authorised) PassengerIDs quoted as a few various pieces of info
        /// </summary>
        [ProtoMember(2)]
        public string PassenegerIds { get; set; }

        #region Output Class

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<CreditCard> CreditCardList { get; set; }
        }

        #endregion
    }
}

/*
 * Sends a Token string and receives CreditCard records as CreditCardListWeb in the nested
 * OutputData.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetCreditCardWebContract : DataExchangeContract
    {
        /// <summary>
        /// A null string is left off the stream, so the service can receive this value as null.
        /// </summary>
        [ProtoMember(1)]
        public string Token { get; set; }

        #region Output Class

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<CreditCard> CreditCardListWeb { get; set; }

        }
        #endregion
    }
}

/*
 * Sends optional Id and PassengerId values and receives CreditCard records as CreditCardList in
 * the nested OutputData.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetCreditCardDetailContract : DataExchangeContract
    {
        /// <summary>
        /// Both ids are nullable, so either one can be left out of the request.
        /// </summary>
        [ProtoMember(1)]
        public long? Id { get; set; }

        [ProtoMember(2)]
        public long? PassengerId { get; set; }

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

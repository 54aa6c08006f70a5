/*
 * Sends a list of CreditCardResponse items and receives a list of the same type back. The request
 * list (tag 1 of the outer type) and the reply list (tag 1 of OutputData) are distinct objects
 * after the round trip.
 */
using System.Collections.Generic;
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
    public class SaveCreditCardResponseContract : DataExchangeContract
    {
        #region Data
        /// <summary>
        /// Repeated field: element order in the list is kept on the wire. An empty list arrives as
        /// null or empty, depending on how the receiver initialises it.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public List<CreditCardResponse> CreditCardResponseList { get; set; }
        #endregion

        #region Functions

        public SaveCreditCardResponseContract()
        {
        }
        #endregion

        #region Output Data
        [ProtoBuf.ProtoContract]
        public class OutputData : OutputDataA
        {
            #region Data
            [ProtoBuf.ProtoMember(1)]
            public List<CreditCardResponse> CreditCardResponseOList { get; set; }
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

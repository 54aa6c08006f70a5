/*
 * Defines the request and reply for one service exchange. The request carries one string,
 * ConditionGroupSuburbIdList. The nested OutputData declares no members, so the reply holds only
 * what OutputDataA provides.
 */
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;

using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class RemoveConditionGroupSuburbContract : DataExchangeContract
    {
        #region Input Data
        [ProtoMember(1)]
        public string ConditionGroupSuburbIdList { get; set; }
        #endregion
        
        #region Output Data
        
        [ProtoContract]
        public class OutputData : OutputDataA
        {
        }
        
        #endregion
    }
}

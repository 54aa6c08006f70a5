/*
 * Looks up suburbs by id or state, with an optional UpdatedOn timestamp, and returns SuburbList;
 * every filter is nullable, so a request can leave all three unset.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using JalneNia.CommonClasses;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;

namespace JalneNia.WCF.DataProvider
{
    [DataContract()]
    public class GetSuburbDataContract: DataExchangeContract
    {
        [ProtoMember(1)] public long? SuburbId { get; set; }
        [ProtoMember(2)] public DateTime? UpdatedOn { get; set; }
        [ProtoMember(3)] public long? RefState { get; set; }
        
        [ProtoContract]
        public class OutputData: OutputDataA
        {
            [ProtoMember(1)] public List<Suburb> SuburbList { get; set; }
        }
    }
}

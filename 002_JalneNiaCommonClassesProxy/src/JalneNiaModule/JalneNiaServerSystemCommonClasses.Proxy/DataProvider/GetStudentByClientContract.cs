/*
 * Requests a client's students, optionally narrowed by contact or id, and returns them as
 * Passenger objects in StudentList.
 */
using System.Collections.Generic;
using ProtoBuf;
using JalneNia.CommonClasses;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;

namespace JalneNia.WCF.DataProvider
{
    [DataContract()]
    public class GetStudentByClientContract : DataExchangeContract
    {
        [ProtoMember(1)] public long? ClientId { get; set; }
        /// <summary>
        /// IsActiveOnly is a nullable bool, so the request can say true or false or leave the flag
        /// out.
        /// </summary>
        [ProtoMember(2)] public bool? IsActiveOnly { get; set; }
        [ProtoMember(3)] public long? RefContact { get; set; }
        [ProtoMember(4)] public long? Id { get; set; }


        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)] public List<Passenger> StudentList { get; set; }
        }
    }
}

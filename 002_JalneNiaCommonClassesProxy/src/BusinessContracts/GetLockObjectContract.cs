/*
 * Lock-object query: an optional id and date window go out, and nested OutputData returns a
 * LockObject list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using SLib.WCF.DataProvider;
using ProtoBuf;


namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetLockObjectContract : DataExchangeContract
    {
        /// <summary>
        /// Protobuf tag numbers identify fields on the wire, so changing one breaks peers still
        /// using the old number.
        /// </summary>
        [ProtoMember(1)]
        public long? LockObjectId { get; set; }

        [ProtoMember(2)]
        public DateTime? FromDate { get; set; }

        [ProtoMember(3)]
        public DateTime? ToDate { get; set; }



        public GetLockObjectContract()
        {

        }
        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<LockObject> listLockObject { get; set; }
        }
    }
}

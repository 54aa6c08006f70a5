/*
 * Asks to reverse RCTI records for one pay run and port, and the reply returns a count of affected
 * rows.
 */
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using ProtoBuf;
using SLib.WCF;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class ReverseRCTIbyPayRunContract : DataExchangeContract
    {
        /// <summary>
        /// Both keys are plain longs, so an unset one reads as 0.
        /// </summary>
        [ProtoMember(1)]
        public long PayRunNumber { get; set; }
        [ProtoMember(2)]
        public long RefPort { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// This is an int count that reads as 0 when it is not set.
            /// </summary>
            [ProtoMember(1)]
            public int TotalRowsAffected { get; set; }

        }


    }
}

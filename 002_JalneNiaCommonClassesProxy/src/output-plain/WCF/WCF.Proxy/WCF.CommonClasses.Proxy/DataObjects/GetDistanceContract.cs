/*
 * Sends two Suburb values and receives a single decimal TotalDistance in the nested OutputData.
 */
using ProtoBuf;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetDistanceContract : DataExchangeContract
    {
        // Input Properties
        [ProtoMember(1)]
        public Suburb FromSuburb { get; set; }

        /// <summary>
        /// Both suburbs travel as nested messages, and a null one sends nothing for its tag.
        /// </summary>
        [ProtoMember(2)]
        public Suburb ToSuburb { get; set; }

        #region Output Class

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public decimal TotalDistance { get; set; }
        }

        #endregion
    }
}

/*
 * Saves one Discount. The reply returns its long id and two DateTime values. The using of System
 * is needed only for DateTime.
 */
using System;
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
    public class SaveDiscountContract : DataExchangeContract
    {
        #region Data        
        [ProtoBuf.ProtoMember(1)]
        public Discount Discount { get; set; }
        #endregion

        #region Functions
        public SaveDiscountContract()
        {
        }
        #endregion

        #region Output Data
        [ProtoBuf.ProtoContract]
        public class OutputData : OutputDataA
        {
            #region Data
            /// <summary>
            /// Non-nullable, so an unset id reads as 0.
            /// </summary>
            [ProtoBuf.ProtoMember(1)]
            public long DiscountId { get; set; }
            /// <summary>
            /// DateTime is not a native protobuf type; protobuf-net writes it in its own encoding,
            /// so peers must use the same library to read it.
            /// </summary>
            [ProtoBuf.ProtoMember(2)]
            public DateTime CreatedOn { get; set; }
            [ProtoBuf.ProtoMember(3)]
            public DateTime UpdatedOn { get; set; }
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

/*
 * Sends one MultiBooking under tag 1. The nested reply returns the long MultiBookingId.
 */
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
    public class SaveMultiBookingContract : DataExchangeContract
    {
        #region Data        
        [ProtoBuf.ProtoMember(1)]
        public MultiBooking MultiBooking { get; set; }
        #endregion

        #region Functions

        public SaveMultiBookingContract()
        {
        }
        #endregion

        #region Output Data
        [ProtoBuf.ProtoContract]
        public class OutputData : OutputDataA
        {
            #region Data
            /// <summary>
            /// A plain long, so an unset reply reads 0 rather than null.
            /// </summary>
            [ProtoBuf.ProtoMember(1)]
            public long MultiBookingId { get; set; }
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

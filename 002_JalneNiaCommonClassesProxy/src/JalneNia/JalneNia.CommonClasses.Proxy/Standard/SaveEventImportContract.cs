/*
 * Sends an EventImport with an optional client reference, the calling Port and the User. The reply
 * has the same three fields as the DVA import reply: import id, booking number and update flag.
 * The request tags, however, are ordered differently from that type.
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
    public class SaveEventImportContract : DataExchangeContract
    {
        #region Data
        /// <summary>
        /// Tag order here is EventImport, RefClient, ApplicationPort, AppUser. Tags are per type,
        /// so matching names elsewhere do not imply matching numbers.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public EventImport EventImport { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public long? RefClient { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public Port ApplicationPort { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public User AppUser { get; set; }
        #endregion

        #region Functions

        public SaveEventImportContract()
        {
        }
        #endregion

        #region Output Data
        [ProtoBuf.ProtoContract]
        public class OutputData : OutputDataA
        {
            #region Data
            /// <summary>
            /// Nullable; null means no import id was returned.
            /// </summary>
            [ProtoBuf.ProtoMember(1)]
            public long? ImportId { get; set; }
            [ProtoBuf.ProtoMember(2)]
            public string ImportBookingNumber { get; set; }
            [ProtoBuf.ProtoMember(3)]
            public bool IsUpdate { get; set; }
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

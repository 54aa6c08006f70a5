/*
 * Sends one Facility with two lists, meeting points and parking, under tags 1 to 3. The reply
 * returns the long FacilityId.
 */
using SLib.Logger;
using SLib.WCF.DataProvider;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using JalneNia.CommonClasses;
using JalneNia.MessageClasses;
using JalneNia.WCF.DataProvider;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class SaveFacilityContract : DataExchangeContract
    {
        #region Data
        [ProtoBuf.ProtoMember(1)]
        public Facility Facility { get; set; }
        /// <summary>
        /// The property named FacilityMeetingPoint holds a list, not a single item. It is
        /// serialised as repeated tag-2 entries.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        public List<FacilityMeetingPoint> FacilityMeetingPoint { get; set; }
        /// <summary>
        /// The parking list has its own tag, so the two lists never mix on the wire even when both
        /// hold items.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public List<FacilityParking> FacilityParkingList { get; set; }
        #endregion

        #region Functions

        public SaveFacilityContract()
        {
        }
        #endregion

        #region Output Data
        [ProtoBuf.ProtoContract]
        public class OutputData : OutputDataA
        {
            #region Data
            [ProtoBuf.ProtoMember(1)]
            public long FacilityId { get; set; }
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

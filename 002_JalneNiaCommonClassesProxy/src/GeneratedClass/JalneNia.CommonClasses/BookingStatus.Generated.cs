/*
 * Describes a booking status for protobuf transport: two colour names, a manual flag and a list of
 * BookingStatusTransition items. The colour properties convert the stored names to System.Drawing
 * colours. CheckTransition searches TransitionList, which is neither serialized nor touched by
 * Merge.
 */
using System.Linq;
using System.Drawing;
using ProtoBuf;
using SLib;

namespace JalneNia.CommonClasses
{
    [ProtoContract()]
    public class BookingStatus : JalneNia.CommonClasses.BaseClass
    {
        #region Properties

        [ProtoMember(1)]
        public string BackgroundColour { get;set;}
        [ProtoMember(2)]
        public string FontColour { get;set;}
        [ProtoMember(3)]
        public bool IsManual { get;set;}
        public TDList<BookingStatusTransition> TransitionList
        {
            get{
            	// The list is created on first read, so CheckTransition never sees null. Assigning
            	// null through the setter is undone at the next get.
            	if(this.m_TransitionList == null) {
            		this.m_TransitionList = new TDList<BookingStatusTransition>();
            	}
                return this.m_TransitionList;
            }
            set{
                this.m_TransitionList = value;
            }
        }

        public Color BackgroundColor
        {
            get
            {
                if(string.IsNullOrEmpty(BackgroundColour) == false) {
                    return Color.FromName(BackgroundColour);
                }else{
                	return Color.Empty;
                }
            }
            set
            {
                // Stores the colour's Name, so Color.Blue becomes "Blue", while Color.Empty
                // becomes an empty string that reads back as Color.Empty.
                BackgroundColour = value != Color.Empty? value.Name : string.Empty;
            }
        }

        public Color FontColor
        {
            get
            {
                if(string.IsNullOrEmpty(FontColour) == false) {
                    return Color.FromName(FontColour);
                }else{
                	return Color.Empty;
                }
            }
            set
            {
                FontColour = value != Color.Empty? value.Name : string.Empty;
            }
        }

        private TDList<BookingStatusTransition> m_TransitionList;

        #endregion

        /// <summary>
        /// Verify if there is a transition availble , given the wanted next status
        /// </summary>
        public bool CheckTransition(long bookingStatusId)
        {
            // Only RefBookingStatusTo is compared. With transitions to 3 and 5 in the list, 5
            // returns true and 4 returns false. An empty list always returns false.
            return TransitionList.Any(bst => bst.RefBookingStatusTo == bookingStatusId);
        }

        #region Methods

        public override void Merge(BaseClass actualObject)
        {
            BookingStatus objectToMerge = (BookingStatus)actualObject;
            this.BackgroundColour = objectToMerge.BackgroundColour;
            this.FontColour = objectToMerge.FontColour;
            this.IsManual = objectToMerge.IsManual;
            base.Merge(actualObject);
        }

        #endregion
    }
}

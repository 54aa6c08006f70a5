/*
 * Carries a payment status's display colours as colour-name strings for protobuf. Color properties
 * convert between those names and System.Drawing colours. Merge copies both strings before the
 * base merge.
 */
using System.Drawing;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract()]
    public class BookingPaymentStatus : JalneNia.CommonClasses.BaseClass
    {
        #region Properties

        [ProtoMember(1)]
        public string BackgroundColour { get;set;}
        [ProtoMember(2)]
        public string FontColour { get;set;}

        public Color ForeColor
        {
            get
            {
                // A null or empty name maps to Color.Empty. Otherwise Color.FromName resolves it,
                // so "Red" gives Color.Red.
                if(string.IsNullOrEmpty(FontColour) == false) {
                    return Color.FromName(FontColour);
                }else{
                	return Color.Empty;
                }
            }
            set
            {
                // Color.Empty is stored as an empty string, which the getter turns back into
                // Color.Empty. Any other colour stores its Name.
                FontColour = value != Color.Empty? value.Name : string.Empty;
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
                BackgroundColour = value != Color.Empty? value.Name : string.Empty;
            }
        }


        #endregion

        #region Methods

        public override void Merge(BaseClass actualObject)
        {
            BookingPaymentStatus objectToMerge = (BookingPaymentStatus)actualObject;
            this.BackgroundColour = objectToMerge.BackgroundColour;
            this.FontColour = objectToMerge.FontColour;
            base.Merge(actualObject);
        }

        #endregion
    }
}

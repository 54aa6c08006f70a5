/*
 * Describes a booking event type with a sequence number, an event label and a colour stored by
 * name, serialised with protobuf-net. The Color property converts between that stored name and
 * System.Drawing.Color, and Merge copies only the colour before BaseClass.Merge handles the shared
 * fields.
 */
using System.Drawing;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class Request : BaseClass
    {
        #region Constructor
        #endregion

        #region Class Properties
            [ProtoMember(1)]
            public int SequenceNo { get; set; }
            [ProtoMember(2)]
            public long RefBookingEventType { get; set; }
            [ProtoMember(3)]
            public string BookingEvent { get; set; }
            [ProtoMember(4)]
            public string Colour { get; set; }
        #endregion

        #region Public Property
            public Color Color
            {
                get
                {
                    // A null or empty Colour reads as Color.Empty, and setting Color.Empty stores
                    // an empty string, so the empty case round-trips.
                    return !string.IsNullOrEmpty(Colour) ? Color.FromName(Colour) : Color.Empty;
                }
                set
                {
                    Colour = value != Color.Empty ? value.Name : string.Empty;
                }
            }
        #endregion

        #region Public Method
            public override void Merge(BaseClass actualObject)
            {
                var refObject = (Request)actualObject;

                Colour = refObject.Colour;

                base.Merge(actualObject);
            }
        #endregion
    }
}

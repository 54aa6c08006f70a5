/*
 * Describes a vehicle type: an icon stored as image bytes, background and font colours stored by
 * name, seat capacity, level and flags, all serialised with protobuf-net. Image decodes the icon
 * bytes into a Bitmap on first read and caches it, and assigning Icon drops that cache. Color and
 * FontColor map between colour names and System.Drawing.Color. Merge copies the serialised fields
 * from another instance before BaseClass.Merge.
 */
using SLib;
using System;
using System.Drawing;
using System.IO;
using ProtoBuf;
using System.Globalization;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class VehicleType : BaseClass, IIsSelected
    {
        #region Class Properties
        [ProtoMember(1)]
        public byte[] Icon
        {
            get
            {
                return m_Icon;
            }
            set
            {
                // Dropping the cached bitmaps makes Image decode the new bytes on its next read.
                m_Icon = value;
                m_Image = null;
                m_ImageSelected = null;
            }
        }
        
        [ProtoMember(2)]
        public string Colour { get; set; }
        [ProtoMember(3)]
        public int SequenceNumber { get; set; }
        [ProtoMember(4)]
        public string FontColour { get; set; }
        [ProtoMember(5)]
        public int SeatCapacity { get; set; }
        [ProtoMember(6)]
        public int VehicleLevel { get; set; }
        /// <summary>
        /// Not a ProtoMember, so selection state stays local to this instance.
        /// </summary>
        public bool IsSelected { get; set; }
        [ProtoMember(7)]
        public bool IsBus { get; set; }
        [ProtoMember(8)]
        public bool IsLevyApplied { get; set; }
        [ProtoMember(9)]
        public string TollVehicleType { get; set; }
        #endregion

        #region Member Variables
        private byte[] m_Icon = null;
        private Bitmap m_Image;
        private Bitmap m_ImageSelected;
        #endregion

        #region Properties
        public Bitmap Image
        {
            get
            {
                if (this.m_Image == null)
                {
                    // A null or zero-length icon leaves Image null.
                    if (this.Icon != null && this.Icon.Length != 0)
                    {
                        // The decoded bitmap is copied into a new Bitmap so the stream and the
                        // first bitmap can be disposed; GDI+ needs the source stream to stay open
                        // for the life of a stream-backed Bitmap.
                        using (MemoryStream memoryStream = new MemoryStream(this.Icon))
                        using (Bitmap loadedImage = new Bitmap(memoryStream))
                        {
                            this.m_Image = new Bitmap(loadedImage);
                        }
                    }
                }
                return this.m_Image;
            }
        }

        public Bitmap ImageSelected
        {
            get
            {
                return Image;
            }
        }

        public VehicleType Copy()
        {
            // Shallow copy: the clone shares the Icon array and the cached Bitmap objects with
            // this instance.
            return (VehicleType)this.MemberwiseClone();
        }

        public Color Color
        {
            get
            {
                return !string.IsNullOrEmpty(Colour) ? Color.FromName(Colour) : Color.Empty;
            }
            set
            {
                Colour = value != Color.Empty ? value.Name : string.Empty;
            }
        } 

        public Color FontColor
        {
            get
            {
                return !string.IsNullOrEmpty(FontColour) ? Color.FromName(FontColour) : Color.Empty;
            }
            set
            {
                FontColour = value != Color.Empty ? value.Name : string.Empty;
            }
        }

        public string FullDescription
        {
            get
            {
                // For example, Code "SED" and Description "Sedan" give "SED Sedan".
                return this.Code + " " + this.Description;
            }
        }

        public string VehicleTypeDescriptionSentence
        {
            // Lower-casing first lets ToTitleCase handle all-caps text, which it otherwise leaves
            // unchanged; "PEOPLE MOVER" becomes "People Mover". A null Description throws.
            get { return CultureInfo.CurrentCulture.TextInfo.ToTitleCase(Description.ToLower()); }
        }
        #endregion

        #region Public Method
        public override void Merge(BaseClass actualObject)
        {
            var refObject = (VehicleType)actualObject;
            // Going through the Icon setter also clears both cached bitmaps.
            Icon = refObject.Icon;
            m_Image = null;
            Colour = refObject.Colour;
            VehicleLevel = refObject.VehicleLevel;
            IsLevyApplied = refObject.IsLevyApplied;
            FontColour = refObject.FontColour;
            SeatCapacity = refObject.SeatCapacity;
            SequenceNumber = refObject.SequenceNumber;
            IsBus = refObject.IsBus;
            TollVehicleType = refObject.TollVehicleType;

            base.Merge(actualObject);
        }
        #endregion
    }
}

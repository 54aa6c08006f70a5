/*
 * Holds a brand's contact details, terms, logo bytes and logo URLs as a protobuf contract.
 * BrandLogoImage decodes the Logo bytes into a cached bitmap on first read and re-encodes any
 * assigned bitmap as PNG bytes. Merge drops that cache so the next read decodes the merged bytes.
 * The three Image properties are neither serialized nor merged.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract()]
    public class Brand : BaseClass
    {
        #region Properties

        [ProtoMember(1)]
        public string PostAddressLine1 { get; set; }

        [ProtoMember(2)]
        public string PostAddressLine2 { get; set; }

        [ProtoMember(3)]
        public byte[] LogoIcon { get; set; }

        [ProtoMember(4)]
        public string BrandUrl { get; set; }

        [ProtoMember(5)]
        public string PhoneNo { get; set; }

        [ProtoMember(6)]
        public byte[] Logo { get; set; }

        [ProtoMember(7)]
        public string SMSAbbreviation { get; set; }

        [ProtoMember(8)]
        public string TermsConditions { get; set; }

        [ProtoMember(9)]
        public string LogoUrl { get; set; }
        [ProtoMember(10)]
        public string LogoThumbnailUrl { get; set; }
        [ProtoMember(11)]
        public string LogoBackgroundUrl { get; set; }

        public Bitmap BrandLogoImage
        {
            get
            {
                try
                {
                    // Decoding happens only once. A null Logo leaves the cache null, and a failed
                    // decode is caught so the property returns null instead of throwing.
                    if (m_LogoImageFull == null && Logo != null)
                    {
                        using (var logoStream = new MemoryStream(Logo))
                        using (var logoImage = new Bitmap(logoStream))
                        {
                            // Copying into a new Bitmap detaches the result from the stream, which
                            // GDI+ otherwise needs open for the bitmap's lifetime. Both
                            // temporaries are then disposed.
                            m_LogoImageFull = new Bitmap(logoImage);
                        }
                    }
                }
                catch
                {
                    m_LogoImageFull = null;
                }

                return m_LogoImageFull;
            }
            set
            {
                m_LogoImageFull = value;
                if (value == null)
                {
                    // Null clears both byte arrays. A non-null bitmap replaces only Logo and
                    // leaves LogoIcon as it was.
                    LogoIcon = null;
                    Logo = null;
                    return;
                }

                try
                {
                    using (var m = new MemoryStream())
                    {
                        // If encoding throws, the cache holds the new bitmap while Logo keeps its
                        // previous bytes.
                        value.Save(m, ImageFormat.Png);
                        Logo = m.ToArray();
                    }
                }
                catch
                {
                }
            }
        }

        public Image LogoImage { get; set; }

        public Image LogoThumbnailImage { get; set; }

        public Image LogoBackgroundImage { get; set; }

        private Bitmap m_LogoImageFull;
        #endregion


        #region Methods
        public override void Merge(BaseClass actualObject)
        {
            var objectToMerge = (Brand)actualObject;
            this.PostAddressLine1 = objectToMerge.PostAddressLine1;
            this.PostAddressLine2 = objectToMerge.PostAddressLine2;
            this.LogoIcon = objectToMerge.LogoIcon;
            this.Logo = objectToMerge.Logo;
            // Forces BrandLogoImage to decode from the merged Logo bytes on its next read.
            this.m_LogoImageFull = null;
            this.BrandUrl = objectToMerge.BrandUrl;
            this.PhoneNo = objectToMerge.PhoneNo;
            this.SMSAbbreviation = objectToMerge.SMSAbbreviation;
            this.TermsConditions = objectToMerge.TermsConditions;
            this.LogoUrl = objectToMerge.LogoUrl;
            this.LogoThumbnailUrl = objectToMerge.LogoThumbnailUrl;
            this.LogoBackgroundUrl = objectToMerge.LogoBackgroundUrl;
            base.Merge(actualObject);
        }
        #endregion
    }
}

/*
 * Keeps a chauffeur status icon as PNG bytes for protobuf and exposes it as a lazily decoded
 * Bitmap. The bytes live in the private m_Icon field, which carries the tag, and Image caches its
 * decoded bitmap in m_Image. Merge copies the bytes and clears that cache so the next read decodes
 * them.
 */
using System.Drawing;
using System.IO;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract()]
    public class ChauffeurStatus : BaseClass
    {
        #region Properties

        public byte[] Icon
        {
            get => this.m_Icon;
            // Assigning bytes here does not clear m_Image, so a bitmap decoded earlier is still
            // returned until Merge or the Image setter resets it.
            set => this.m_Icon = value;
        }

        public Bitmap Image
        {
            get
            {
                try
                {
                    if ((this.m_Image == null) && (this.m_Icon != null))
                    {
                        using (var iconStream = new MemoryStream(this.m_Icon))
                        using (var loadedImage = new Bitmap(iconStream))
                        {
                            // Copying detaches the bitmap from the stream, which both using blocks
                            // then dispose.
                            this.m_Image = new Bitmap(loadedImage);
                        }

                        if (this.m_Image != null)
                        {
                            if (this.m_Image.Size.IsEmpty)
                            {
                                this.m_Image = null;
                            }
                        }
                    }
                }
                catch
                {
                    this.m_Image = null;
                }
                return this.m_Image;
            }
            set
            {
                if ((value == null) || value.Size.IsEmpty)
                {
                    this.m_Image = null;
                    this.m_Icon = null;
                    return;
                }

                try
                {
                    this.m_Image = value;
                    using (var stream = new MemoryStream())
                    {
                        // If saving throws, m_Image already holds the new bitmap while m_Icon
                        // keeps its previous bytes.
                        this.m_Image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                        this.m_Icon = stream.ToArray();
                    }
                }
                catch
                {
                }
            }
        }

        [ProtoMember(1)]
        private byte[] m_Icon;
        private Bitmap m_Image;
        #endregion

        #region Methods

        public override void Merge(BaseClass actualObject)
        {
            var objectToMerge = (ChauffeurStatus)actualObject;
            this.Icon = objectToMerge.Icon;
            this.m_Image = null;
            base.Merge(actualObject);
        }
        #endregion
    }
}

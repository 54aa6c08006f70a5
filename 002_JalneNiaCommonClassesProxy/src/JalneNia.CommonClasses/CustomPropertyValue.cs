/*
 * Stores the text value of one custom property for one object; setting CustomProperty keeps
 * RefCustomProperty in step with it.
 */
using ProtoBuf;
namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class CustomPropertyValue : BaseClass
    {
        #region Regular Properties

        [ProtoMember(1)]
        public long? RefCustomProperty { get; set; }
        [ProtoMember(2)]
        public long? RefObject { get; set; }
        [ProtoMember(3)]
        public string TextValue { get; set; }

        #endregion

        #region Extended Properties

        private CustomProperty m_CustomProperty = null;

        public CustomProperty CustomProperty 
        {
            get { return m_CustomProperty; }
            set 
            {
                // Null is accepted and also clears RefCustomProperty to null.
                m_CustomProperty = value;
                RefCustomProperty = m_CustomProperty?.Id;
            }
        }

        #endregion
    }
}

/*
 * Links one suburb to a condition group through the serialised RefConditionGroup and RefSuburb
 * keys, and caches an object for each. Both setters read Id.Value, so a null object or one without
 * an Id throws. Clone makes a shallow copy that shares the cached ConditionGroup and Suburb
 * objects.
 */
using SLib;
using ProtoBuf;
using System;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class ConditionGroupSuburb : BaseClass, IIsSelected, ICloneable
    {
        #region Member Variables
            private ConditionGroup m_ConditionGroup;
            private Suburb m_Suburb;
        #endregion

        #region Public Properties
            [ProtoMember(1)]
            public long RefConditionGroup { get; set; }
            [ProtoMember(2)]
            public long RefSuburb { get; set; }
        #endregion

        #region Class Properties
        public ConditionGroup ConditionGroup
        {
            get { return m_ConditionGroup; }
            set
            {
                m_ConditionGroup = value;
                RefConditionGroup = m_ConditionGroup.Id.Value;
            }
        }

        public Suburb Suburb
        {
            get { return m_Suburb; }
            set
            {
                m_Suburb = value;
                RefSuburb = m_Suburb.Id.Value;
            }
        }
            
        /// <summary>
        /// Not serialised, so it is local state only.
        /// </summary>
        public bool IsSelected { get; set; }
        #endregion

        #region ICloneable Members
        public object Clone()
        {
            return MemberwiseClone();
        }
        #endregion
    }
}

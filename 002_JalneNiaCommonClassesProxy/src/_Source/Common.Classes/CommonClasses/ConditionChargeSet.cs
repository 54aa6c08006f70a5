/*
 * Keeps a condition-charge key object in step with a numeric reference to it, and among this
 * class's own members only that reference, RefConditionChargeKey, is marked for protobuf
 * serialization.
 */
using SLib;
using System;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class ConditionChargeSet : BaseChargeSet
    {
        #region Member Variables
            TDList<ConditionCharge> m_ConditionChargeList;
            ConditionChargeKey m_ConditionChargeKey;
        #endregion

        #region Proprties
        [ProtoMember(1)]
        public long RefConditionChargeKey { get; set; }

        public TDList<ConditionCharge> ConditionChargeList
        {
            // Created on first read, so the getter never returns null unless null was assigned
            // through the setter.
            get { return m_ConditionChargeList ?? (m_ConditionChargeList = new TDList<ConditionCharge>()); }
            set { m_ConditionChargeList = value; }
        }

        public ConditionChargeKey ConditionChargeKey
        {
            get
            {
                return m_ConditionChargeKey;
            }
            set
            {
                // Only a key with an Id is accepted; a key with Id 42, for example, sets
                // RefConditionChargeKey to 42.
                if (value == null)
                    throw new NullReferenceException("ConditionChargeKey can't be null.");

                if (!value.Id.HasValue)
                    throw new InvalidOperationException("ConditionChargeKey must have an ID.");

                m_ConditionChargeKey = value;
                RefConditionChargeKey = m_ConditionChargeKey.Id.Value;
            }
        }
        #endregion

        #region  Methods
        public override void Merge(BaseClass actualObject)
        {
            // Throws InvalidCastException if the object is not a ConditionChargeSet.
            var refObject = (ConditionChargeSet)actualObject;

            // Assigns the field directly, bypassing the setter's checks, so a null or Id-less key
            // is copied as is; the charge list is not merged here.
            m_ConditionChargeKey = refObject.ConditionChargeKey;
            RefConditionChargeKey = refObject.RefConditionChargeKey;

            base.Merge(actualObject);
        }
        #endregion
    }
}

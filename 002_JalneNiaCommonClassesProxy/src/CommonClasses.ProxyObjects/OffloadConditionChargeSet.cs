/*
 * Holds a protobuf-serializable charge set tied to an offload condition charge key. Only the key's
 * numeric id is marked for serialization here; the key object and charge list live in unmarked
 * fields. The key setter validates and copies the id, and Merge copies both from another set.
 */
using ProtoBuf;
using SLib.Logger;
using System;
using SLib;
using JalneNia.CommonClasses.NonProxyObjects;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class OffloadConditionChargeSet : BaseChargeSet
    {
        /// <summary>
        /// After deserialization only this id is restored, so the key object itself starts out
        /// null.
        /// </summary>
        [ProtoMember(1)]
        public long RefOffloadConditionChargeKey { get; set; }

        private TDList<OffloadConditionCharge> m_OffloadConditionChargeList;
        private OffloadConditionChargeKey m_OffloadConditionChargeKey;

        public TDList<OffloadConditionCharge> OffloadConditionChargeList
        {
            // Creates an empty list on first read, so the getter never returns null.
            get { return m_OffloadConditionChargeList ?? (m_OffloadConditionChargeList = new TDList<OffloadConditionCharge>()); }
            set { m_OffloadConditionChargeList = value; }
        }

        public OffloadConditionChargeKey OffloadConditionChargeKey
        {
            get { return m_OffloadConditionChargeKey; }
            set
            {
                // Null or id-less keys are rejected, keeping the stored id in step with the key.
                if (value == null)
                {
                    throw new NullReferenceException("OffloadConditionChargeKey can't be null.");
                }
                if (!value.Id.HasValue)
                {
                    throw new InvalidOperationException("OffloadConditionChargeKey must have an ID.");
                }

                m_OffloadConditionChargeKey = value;
                RefOffloadConditionChargeKey = m_OffloadConditionChargeKey.Id.Value;
            }
        }

        public override void Merge(BaseClass actualObject)
        {
            // Throws InvalidCastException if actualObject is not an OffloadConditionChargeSet.
            var actualOffloadConditionChargeSet = (OffloadConditionChargeSet)actualObject;
            // Assigns the field directly, skipping the setter's checks, so a null key from the
            // source is accepted; the charge list is not copied.
            m_OffloadConditionChargeKey = actualOffloadConditionChargeSet.OffloadConditionChargeKey;
            RefOffloadConditionChargeKey = actualOffloadConditionChargeSet.RefOffloadConditionChargeKey;
            base.Merge(actualObject);
        }
    }
}

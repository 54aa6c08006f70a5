/*
 * Protobuf contract for a dated set of offload rates, running from StartDate to an optional
 * EndDate and linked to its key through RefOffloadRateKey. The key object is unserialized; its
 * setter requires a key with an Id and mirrors that Id into the reference.
 */
using ProtoBuf;
using SLib.Logger;
using System;
using JalneNia.CommonClasses.NonProxyObjects;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class OffloadRateSet : BaseClass
    {
        [ProtoMember(1)]
        public long RefOffloadRateKey { get; set; }

        [ProtoMember(2)]
        public DateTime StartDate { get; set; }

        [ProtoMember(3)]
        public DateTime? EndDate { get; set; }

        private OffloadRateKey m_OffloadRateKey;
        public OffloadRateKey OffloadRateKey
        {
            get { return m_OffloadRateKey; }
            set
            {
                if (value == null)
                {
                    throw new NullReferenceException("OffloadRateKey can't be null.");
                }
                if (!value.Id.HasValue)
                {
                    throw new InvalidOperationException("OffloadRateKey must have an ID.");
                }

                m_OffloadRateKey = value;
                RefOffloadRateKey = m_OffloadRateKey.Id.Value;
            }
        }

        /// <summary>
        /// Assigns m_OffloadRateKey directly instead of using the checking setter, so a source with
        /// no key object merges without throwing, and its RefOffloadRateKey is still copied.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            var actualOffloadRateSet = (OffloadRateSet)actualObject;
            m_OffloadRateKey = actualOffloadRateSet.m_OffloadRateKey;
            RefOffloadRateKey = actualOffloadRateSet.RefOffloadRateKey;
            StartDate = actualOffloadRateSet.StartDate;
            EndDate = actualOffloadRateSet.EndDate;
            base.Merge(actualObject);
        }
    }
}

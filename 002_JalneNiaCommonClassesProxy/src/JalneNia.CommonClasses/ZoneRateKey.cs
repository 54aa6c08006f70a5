/*
 * Models a zone rate key, a charge key bound to one ZoneBase. It is selectable through
 * SLib.IIsSelected. The ZoneBase setter keeps RefZoneBase in step. ZoneDescription is stored on
 * its own and is not derived from ZoneBase.
 */
using System;

namespace JalneNia.CommonClasses
{
    [global::ProtoBuf.ProtoContractAttribute()]
    public class ZoneRateKey : BaseChargeKey, SLib.IIsSelected
    {
        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public long RefZoneBase { get; set; }

        private ZoneBase m_ZoneBase;
        [global::ProtoBuf.ProtoMemberAttribute(2)]
        public ZoneBase ZoneBase
        {
            get
            {
                return m_ZoneBase;
            }
            // Null or an id-less ZoneBase throws. Otherwise the Id is copied into RefZoneBase. The
            // tag means deserialized values go through this check too.
            set
            {
                if (value == null)
                {
                    throw new NullReferenceException("Zone Base can't be null.");
                }

                if (!value.Id.HasValue)
                {
                    throw new InvalidOperationException("Zone Base must have an ID.");
                }

                m_ZoneBase = value;
                this.RefZoneBase = m_ZoneBase.Id.Value;
            }
        }

        [global::ProtoBuf.ProtoMemberAttribute(3)]
        public string ZoneDescription { get; set; }

        #region Public Methods
        /// <summary>
        /// ZoneDescription is copied before ZoneBase. A source with a null ZoneBase therefore
        /// leaves the description updated when the exception is thrown.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            var o = (ZoneRateKey)actualObject;

            ZoneDescription = o.ZoneDescription;
            this.ZoneBase = o.ZoneBase;

            base.Merge(actualObject);
        }
        #endregion

        /// <summary>
        /// Implements the selection flag for SLib.IIsSelected. It is untagged and not merged, so it
        /// stays local to this instance.
        /// </summary>
        public bool IsSelected { get; set; }


    }
}

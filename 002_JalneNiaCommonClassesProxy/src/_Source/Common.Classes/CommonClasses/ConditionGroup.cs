/*
 * Groups suburbs under a port. RefPort is the only serialised member, and ConditionGroupSuburbList
 * is created empty on first read. The Port setter rejects null ports and ports without an Id.
 * Merge copies RefPort and UpdatedOn and then calls BaseClass.Merge.
 */
using SLib;
using ProtoBuf;
using System;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class ConditionGroup : BaseClass
    {
        TDList<ConditionGroupSuburb> m_ConditionGroupSuburbList;
        private Port m_Port;

        [ProtoMember(1)]
        public long RefPort { get; set; }

        #region Properties
        public TDList<ConditionGroupSuburb> ConditionGroupSuburbList
        {
            get { return m_ConditionGroupSuburbList ?? (m_ConditionGroupSuburbList = new TDList<ConditionGroupSuburb>()); }
            set { m_ConditionGroupSuburbList = value; }
        }
        public Port Port
        {
            get
            {
                return m_Port;
            }
            set
            {
                if(value == null)
                    throw new NullReferenceException("Port can't be null.");

                if (!value.Id.HasValue)
                    throw new InvalidOperationException("Port must have an ID.");

                m_Port = value;
                RefPort = m_Port.Id.Value;
            }
        }
        #endregion

        #region Methods
        public override void Merge(BaseClass actualObject)
        {
            // The as-cast yields null for another type, so the next line then throws
            // NullReferenceException rather than InvalidCastException.
            var refObject = actualObject as ConditionGroup;
            RefPort = refObject.RefPort;
            // UpdatedOn is inherited from BaseClass and is set here before base.Merge runs.
            UpdatedOn = refObject.UpdatedOn;

            base.Merge(refObject);
        }
        #endregion
    }
}

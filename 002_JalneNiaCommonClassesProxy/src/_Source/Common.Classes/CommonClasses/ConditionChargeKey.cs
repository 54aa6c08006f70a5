/*
 * Extends BaseChargeKey with a required port, serialised as RefPort alongside a
 * FullPortDescription string. The Port setter rejects null ports and ports without an Id, so
 * RefPort is only ever set from a port that has an Id. It defines no Merge of its own.
 */
using ProtoBuf;
using System;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class ConditionChargeKey : BaseChargeKey
    {
        #region Member Variables
        private Port m_Port;
        #endregion

        #region Public Properties
        [ProtoMember(1)]
        public long RefPort { get; set; }
        [ProtoMember(2)]
        public string FullPortDescription { get; set; }
        #endregion

        #region Class Properties

        public Port Port
        {
            get
            {
                return m_Port;
            }
            set
            {
                if (value == null)
                    throw new NullReferenceException("Port can't be null.");

                if (!value.Id.HasValue)
                    throw new InvalidOperationException("Port must have an ID.");

                m_Port = value;
                RefPort = m_Port.Id.Value;
            }
        }
        #endregion
    }
}

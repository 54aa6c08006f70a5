/*
 * Holds the filter for charge maintenance as a protobuf-net contract. The Port object exists only
 * at runtime and is reduced to its Id in FilterPortId for serialization.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class ChargeMentinanceFilterUserObject
    {
        public UserObject Owner { get; set; }

        [ProtoMember(1)]
        public long? FilterPortId { get; set; }

        [ProtoMember(2)]
        public long? ChargeKeyId { get; set; }     

        [ProtoMember(3)]
        public long? ChargeSetId { get; set; }

        [ProtoMember(4)]
        public string ChargeKeyDescription { get; set; }

        [ProtoMember(5)] 
        public System.DateTime ChargeSetStartDate { get; set; }

        [ProtoMember(6)]
        public System.DateTime? ChargeSetEndDate { get; set; }

        [ProtoMember(7)] 
        public string ZoneBaseDescription { get; set; }

        private Port m_Port;

        /// <summary>
        /// Assigning a Port also rewrites FilterPortId, and assigning null clears it. Setting
        /// FilterPortId directly leaves Port unchanged.
        /// </summary>
        public Port Port
        {
            get { return m_Port; }
            set
            {
                m_Port = value;
                FilterPortId = (m_Port != null ? m_Port.Id : (long?)null);
            }
        }
    }
}

/*
 * Holds an offload zone base record for protobuf-net transport, and keeps flat Id and description
 * fields in step with the Port and Suburb objects assigned to it. Only the numbered ProtoMember
 * properties go over the wire, so the Ref and description fields carry the links once the objects
 * are gone. Merge copies Port and Suburb through their setters, which refreshes those fields
 * before base.Merge runs.
 */
using System;
using ProtoBuf;
using SLib;
using JalneNia.CommonClasses;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class OffloadZoneBase : BaseClass
    {
        [ProtoMember(1)]
        public long RefPort { get; set; }
        [ProtoMember(2)]
        public Int64? RefSuburb { get; set; }
        [ProtoMember(3)]
        public string SuburbFullName { get; set; }
        [ProtoMember(4)]
        public string StateDescription { get; set; }

        private TDList<OffloadZone> m_OffloadZoneList;
        public TDList<OffloadZone> OffloadZoneList
        {
            get
            {
                // The list is created on first read, so callers get an empty list rather than
                // null; assigning null resets it until the next read.
                return m_OffloadZoneList ?? (m_OffloadZoneList = new TDList<OffloadZone>());
            }
            set
            {
                m_OffloadZoneList = value;
            }
        }

        private Port m_Port;
        public Port Port
        {
            get
            {
                return m_Port;
            }
            set
            {
                m_Port = value;
                // A null Port leaves RefPort at its previous value, and a Port with no Id makes
                // the long cast throw InvalidOperationException.
                if (m_Port != null)
                {
                    RefPort = (long)m_Port.Id;
                }
            }
        }

        private Suburb m_Suburb;
        public Suburb Suburb
        {
            get
            {
                return m_Suburb;
            }
            set
            {
                m_Suburb = value;
                if (m_Suburb != null)
                {
                    RefSuburb = m_Suburb.Id;
                    SuburbFullName = m_Suburb.FullDescription;
                    StateDescription = m_Suburb.State.Description;
                }
                else
                {
                    RefSuburb = null;
                    SuburbFullName = string.Empty;
                    StateDescription = string.Empty;
                }
            }
        }

        public override void Merge(BaseClass actualObject)
        {
            OffloadZoneBase actualObjectGeneric = (OffloadZoneBase)actualObject;
            this.Port = actualObjectGeneric.Port;
            this.Suburb = actualObjectGeneric.Suburb;
            
            base.Merge(actualObject);
        }
    }
}

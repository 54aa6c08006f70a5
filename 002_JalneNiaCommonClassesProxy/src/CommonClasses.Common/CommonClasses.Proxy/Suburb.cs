/*
 * Suburb is a protobuf-serialized record holding a state link, postcode, coordinates, a levy
 * amount and port details, plus properties used only in memory. Setting State checks the state and
 * copies its Id into RefState, so the serialized key stays in step with the object. PortList, Port
 * and IsSelected carry no ProtoMember tag, so they are never sent over the wire. SearchString and
 * FullDescription build display text from this class's PostCode and from the Description and Code
 * members it inherits.
 */
using System;
using System.Collections.Generic;

using SLib.WCF.Proxy;

namespace JalneNia.CommonClasses
{
    [ProtoBuf.ProtoContractAttribute()]
    public class Suburb : BaseClass, SLib.IIsSelected
    {
        /// <summary>
        /// Only the State setter assigns this, and that setter also updates RefState.
        /// </summary>
        private State m_State = null;
        private List<Port> m_PortList = new List<Port>();
        private Port m_Port = null;

        [ProtoBuf.ProtoMemberAttribute(1)]
        public Nullable<long> RefState { get; set; }

        [ProtoBuf.ProtoMemberAttribute(2)]
        public string PostCode { get; set; }

        [ProtoBuf.ProtoMemberAttribute(3)]
        public double? Longitude { get; set; }

        [ProtoBuf.ProtoMemberAttribute(4)]
        public double? Latitude { get; set; }

        [ProtoBuf.ProtoMemberAttribute(5)]
        public decimal LevyAmount { get; set; }

        [ProtoBuf.ProtoMemberAttribute(6)]
        public string PortDescription { get; set; }

        [ProtoBuf.ProtoMemberAttribute(7)]
        public Nullable<long> PortBaseId { get; set; }

        public string SearchString
        {
            get
            {

                // "Richmond" with "3121" gives "Richmond, 3121". An empty Description gives just
                // "3121". An empty PostCode leaves a trailing ", ", as in "Richmond, ".
                return string.Format("{0}{1}", string.IsNullOrEmpty(this.Description) ? string.Empty : this.Description + ", ",
                                                    string.IsNullOrEmpty(this.PostCode) ? string.Empty : this.PostCode);
            }
        }

        /// <summary>
        /// A null Code gives "Richmond - ", because string concatenation treats null as empty.
        /// </summary>
        public string FullDescription { get { return this.Description + " - " + this.Code; } }

        public State State
        {
            get
            {
                return this.m_State;
            }
            set
            {
                // Both checks throw NullReferenceException, so State can never be cleared back to
                // null through this setter.
                if (value == null) throw new NullReferenceException("Suburb must belong to State.");
                if (!value.Id.HasValue) throw new NullReferenceException("State must have ID.");

                this.m_State = value;
                this.RefState = new Nullable<long>(this.m_State.Id.Value);
            }
        }

        public List<Port> PortList
        {
            get
            {
                return m_PortList;
            }

            set
            {
                m_PortList = value;
            }
        }

        public Port Port
        {
            get
            {
                return this.m_Port;
            }
            set
            {
                this.m_Port = value;
            }
        }

        /// <summary>
        /// This property has no ProtoMember tag, so the selection is lost on serialization.
        /// </summary>
        public bool IsSelected { get; set; }


    }
}

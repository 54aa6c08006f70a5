/*
 * Carries the criteria for a client search as a protobuf-net contract with fields 1 to 9.
 */
using ProtoBuf;
using System;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class ClientSearchFilterObject
    {
        /// <summary>
        /// Both the passenger and the contact filters start as active-only. A caller has to set
        /// them to false to include inactive entries.
        /// </summary>
        public ClientSearchFilterObject()
        {
            ShowOnlyActivePassengers = true;
            ShowOnlyActiveContacts = true;
        }

        [ProtoMember(1)]
        public string AccountNo { get; set; }

        [ProtoMember(2)]
        public string Name { get; set; }

        [ProtoMember(3)]
        public string ContactName { get; set; }

        [ProtoMember(4)]
        public string ContactPhone { get; set; }

        [ProtoMember(5)]
        public string PassengerFirstName { get; set; }

        [ProtoMember(6)]
        public string PassengerLastName { get; set; }

        /// <summary>
        /// Nullable and given no constructor default, so besides true and false it can be left
        /// unset.
        /// </summary>
        [ProtoMember(7)]
        public Nullable<bool> ShowActiveOnly { get; set; }

        [ProtoMember(8)]
        public bool ShowOnlyActivePassengers { get; set; }

        [ProtoMember(9)]
        public bool ShowOnlyActiveContacts { get; set; }
    }
}

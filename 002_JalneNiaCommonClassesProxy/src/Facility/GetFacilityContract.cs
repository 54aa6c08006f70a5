/*
 * Facility query whose request holds an optional facility id and a list of types, and whose nested
 * OutputData can return facilities together with suburbs, contacts, meeting points and parking in
 * one reply.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;
using SLib.WCF.DataProvider;
using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetFacilityDataContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public long? FacilityId { get; set; }
        [ProtoMember(2)]
        public List<Type> LoadListTypes { get; set; }

        public GetFacilityDataContract()
        {
        }

        /// <summary>
        /// OutputData carries five separate lists, tagged 1 to 5, and these numbers are counted
        /// apart from the outer request's tags.
        /// </summary>
        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<Facility> FacilityList { get; set; }
            [ProtoMember(2)]
            public List<Suburb> SuburbList { get; set; }
            [ProtoMember(3)]
            public List<Contact> ContactList { get; set; }
            [ProtoMember(4)]
            public List<FacilityMeetingPoint> FacilityMeetingPointList { get; set; }
            [ProtoMember(5)]
            public List<FacilityParking> FacilityParkingList { get; set; }
        }
    }
}

/*
 * Holds the dispatch screen's filter: port, region list, a flag for jobs on the selected date, and
 * two booking control counts. Date and Owner are untagged, so they are not serialized.
 */
using SLib;
using System;


namespace JalneNia.CommonClasses
{
    [global::ProtoBuf.ProtoContractAttribute()]
    public class DispatchFilterUserObject
    {
        public UserObject Owner { get; set; }

        public DateTime Date { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(1)]
		public int AllBookingControlCount { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(2)]
        public int UndispatchedBookingControlCount { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(3)]
        public long PortId { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(4)]
        public string RegionIds { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(5)]
        public bool ShowSelectedDateJobs { get; set; }

        /// <summary>
        /// A new filter starts with both booking control counts at 1 instead of the default 0.
        /// </summary>
        public DispatchFilterUserObject()
        {
            AllBookingControlCount = 1;
            UndispatchedBookingControlCount = 1;
        }
    }
}

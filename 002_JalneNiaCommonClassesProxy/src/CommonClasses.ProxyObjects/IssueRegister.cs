/*
 * Protobuf data contract for one entry in an issue register. It ties an issue and its explanation
 * to a booking, a client, a reason code, a register date and the user who caused it.
 */
using ProtoBuf;
using System;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class IssueRegister : BaseClass
    {
        [ProtoMember(1)]
        public long ReferenceNo { get; set; }
        [ProtoMember(2)]
        public long RefBooking { get; set; }
        [ProtoMember(3)]
        public long RefClient { get; set; }
        [ProtoMember(4)]
        public long RefIssueReasonCode { get; set; }
        [ProtoMember(5)]
        public string Issue { get; set; }
        [ProtoMember(6)]
        public string Explanation { get; set; }
        [ProtoMember(7)]
        public DateTime RegisterDate { get; set; }
        [ProtoMember(8)]
        public long CausedUser { get; set; }
        [ProtoMember(9)]
        public string UserType { get; set; }
        [ProtoMember(10)]
        public string UserName { get; set; }

        /// <summary>
        /// Only hands the merge to BaseClass, so none of this class's own fields are copied. The
        /// cast still throws InvalidCastException when actualObject is not an IssueRegister.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            var actualIssueRegister = (IssueRegister)actualObject;

            base.Merge(actualObject);
        }
    }
}

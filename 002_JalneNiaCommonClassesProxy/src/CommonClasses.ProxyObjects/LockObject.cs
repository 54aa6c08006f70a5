/*
 * Protobuf data contract for a lock held on an object, identified by type, ID and number, together
 * with the user and login holding it.
 */
using ProtoBuf;
using SLib;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class LockObject : BaseClass, IIsSelected
    {
        [ProtoMember(1)]
        public string LockObjectType { get; set; }

        [ProtoMember(2)]
        public long LockObjectID { get; set; }

        [ProtoMember(3)]
        public string LockObjectNumber { get; set; }

        [ProtoMember(4)]
        public long RefUser { get; set; }

        [ProtoMember(5)]
        public string UserLogin { get; set; }

        /// <summary>
        /// Unlike the other IIsSelected classes here, the selection flag is serialized as member 6,
        /// so it travels with the object.
        /// </summary>
        [ProtoMember(6)]
        public bool IsSelected
        {
            get;
            set;
        }
    }
}

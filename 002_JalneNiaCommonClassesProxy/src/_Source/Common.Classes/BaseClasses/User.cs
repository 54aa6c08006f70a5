/*
 * User account contract: the login, password hash, both names and the home port id are serialized.
 * The HomePort object has no ProtoMember, so a receiver gets only RefHomePort.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class User : BaseClass
    {
        [ProtoMember(1)]
        public string Login { get; set; }

        [ProtoMember(2)]
        public string PasswordHash { get; set; }

        [ProtoMember(3)]
        public string FirstName { get; set; }

        [ProtoMember(4)]
        public string SecondName { get; set; }

        [ProtoMember(5)]
        public long? RefHomePort { get; set; }

        public Port HomePort { get; set; }
    }
}

/*
 * Request for one Parameter by name, section and an optional user reference. OutputData returns a
 * single Parameter object rather than a list.
 */
using SLib.WCF.DataProvider;
using ProtoBuf;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetParameterContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public string Name { get; set; }
        /// <summary>
        /// The type is nested inside Parameter and is written out with its full name.
        /// </summary>
        [ProtoMember(2)]
        public JalneNia.CommonClasses.Parameter.Section Section { get; set; }
        [ProtoMember(3)]
        public long? ParameterRefUser { get; set; }

        [ProtoContract]
        public class OutputData : SLib.WCF.DataProvider.OutputDataA
        {
            [ProtoMember(1)]
            public Parameter Parameter { get; set; }
        }
    }
}

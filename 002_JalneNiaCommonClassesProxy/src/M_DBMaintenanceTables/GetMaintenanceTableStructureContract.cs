/*
 * Requests a named maintenance table's structure, returned as a FieldSchema list in nested
 * OutputData.
 */
using ProtoBuf;
using SLib.WCF.DataProvider;
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetMaintenanceTableStructureContract: DataExchangeContract
    {

        /// <summary>
        /// TableName and TableStructure are public fields rather than properties, yet protobuf-net
        /// serializes them the same way through their tags.
        /// </summary>
        [ProtoMember(1)]
        public string TableName;
        public GetMaintenanceTableStructureContract()
        {
        }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<FieldSchema> TableStructure;
        }
    }
}

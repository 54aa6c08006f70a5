/*
 * Lists suppliers for an optional port; it has the same shape as
 * GetSupplierMaintenanceDataContract but is a separate contract type.
 */
using System.Collections.Generic;
using ProtoBuf;
using JalneNia.CommonClasses;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;

namespace JalneNia.WCF.DataProvider
{
    [DataContract()]
    public class GetSupplierListContract : DataExchangeContract
    {
        [ProtoMember(1)] public long? PortId { get; set; }

        [ProtoContract]
        public class OutputData: OutputDataA
        {
            [ProtoMember(1)] public List<Supplier> SupplierList { get; set; }
        }
    }
}

/*
 * Loads supplier data together with suburbs and contacts in one reply, filtered by an optional
 * SupplierId.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using JalneNia.CommonClasses;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;

namespace JalneNia.WCF.DataProvider
{
    [DataContract()]
    public class GetSupplierDataContract : DataExchangeContract
    {
        [ProtoMember(1)] public long? SupplierId { get; set; }
        /// <summary>
        /// LoadListTypes carries System.Type values next to the id; this type only holds them and
        /// does not act on them.
        /// </summary>
        [ProtoMember(2)] public List<Type> LoadListTypes { get; set; }

        [ProtoContract]
        public class OutputData: OutputDataA
        {
            [ProtoMember(1)] public List<Supplier> SupplierList { get; set; }
            [ProtoMember(2)] public List<Suburb> SuburbList { get; set; }
            [ProtoMember(3)] public List<Contact> ContactList { get; set; }
        }
    }
}

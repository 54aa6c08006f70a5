/*
 * Holds an optional id for a credit note query. The nested OutputData returns the notes as
 * RepInvoiceStatement rows, the same row type the invoice statement contract uses.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetCreditNoteDataContract:SLib.WCF.DataProvider.DataExchangeContract
    {
        [ProtoBuf.ProtoMember(1)]
        public long? ID { get; set; }

        [ProtoBuf.ProtoContractAttribute]
        public class OutputData : SLib.WCF.DataProvider.OutputDataA
        {
            [ProtoBuf.ProtoMemberAttribute(1)]
            public List<RepInvoiceStatement > CreditNoteResultList { get; set; }
        }
    }
}

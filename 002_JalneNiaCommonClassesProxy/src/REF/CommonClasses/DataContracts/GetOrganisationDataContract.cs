/*
 * Request for Organisation records with one optional id. The nested OutputData carries them back
 * as a list of Organisation.
 */
using SLib;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    [DataContract]
    public class GetOrganisationDataContract : DataExchangeContract
    {
        [ProtoMember(1)]
        public long? OrganisationId { get; set; }

        [ProtoContract]
        public class OutputData : SLib.WCF.DataProvider.OutputDataA
        {
            [ProtoMember(1)]
            public List<Organisation> OrganisationList { get; set; }
        }
    }
}

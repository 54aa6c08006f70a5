/*
 * Takes a Login, a PasswordHash and an integer ContactType and returns a single Chauffeur in
 * OutputData.
 */
using ProtoBuf;
using JalneNia.CommonClasses;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;

namespace JalneNia.WCF.DataProvider
{
    [DataContract()]
    public class GetValidatedChauffeurContract: DataExchangeContract
    {
        [ProtoMember(1)] public string Login { get; set; }
        [ProtoMember(2)] public string PasswordHash { get; set; }
        /// <summary>
        /// ContactType is a plain int, so a request that does not set it sends 0.
        /// </summary>
        [ProtoMember(3)] public int ContactType { get; set; }

        [ProtoContract]
        public class OutputData: OutputDataA
        {
            [ProtoMember(1)] public Chauffeur Chauffeur { get; set; }
        }
    }
}

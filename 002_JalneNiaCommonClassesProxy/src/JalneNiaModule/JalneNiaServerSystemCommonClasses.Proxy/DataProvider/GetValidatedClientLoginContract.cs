/*
 * Takes Login, PasswordHash and AccountNumber strings plus an IsEmail flag and returns a single
 * Client in OutputData.
 */
using ProtoBuf;
using JalneNia.CommonClasses;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;

namespace JalneNia.WCF.DataProvider
{
    [DataContract()]
    public class GetValidatedClientLoginContract: DataExchangeContract
    {
        [ProtoMember(1)] public string Login { get; set; }
        [ProtoMember(2)] public string PasswordHash { get; set; }
        [ProtoMember(3)] public string AccountNumber { get; set; }
        /// <summary>
        /// IsEmail is a non-nullable bool, so a request that leaves it unset sends false.
        /// </summary>
        [ProtoMember(4)] public bool IsEmail { get; set; }

        [ProtoContract]
        public class OutputData: OutputDataA
        {
            [ProtoMember(1)] public Client Client { get; set; }
        }
    }
}

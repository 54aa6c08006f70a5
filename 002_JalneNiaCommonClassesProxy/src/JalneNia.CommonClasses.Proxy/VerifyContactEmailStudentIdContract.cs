/*
 * Extends the email check of VerifyContactEmailContract with a RefStudentId string under tag 3.
 * The reply returns separate IsEmailExist and IsStudentIdExist flags, so each match is reported on
 * its own.
 */
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;

namespace JalneNia.WCF.DataProvider
{
    using ProtoBuf;
    using JalneNia.CommonClasses;


    [DataContract]
    public class VerifyContactEmailStudentIdContract: DataExchangeContract
    {
        [ProtoMember(1)]
        public long? RefClient { get; set; }
        [ProtoMember(2)]
        public string Email { get; set; }
        [ProtoMember(3)]
        public string RefStudentId { get; set; }

        #region Output
        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public bool IsEmailExist { get; set; }

            [ProtoMember(2)]
            public bool IsStudentIdExist { get; set; }
        }

        #endregion
    }
}

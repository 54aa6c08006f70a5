/*
 * Carries an AccountApplicationModel plus a list of contacts; the reply returns an id, a passenger
 * id, an account number and a contact list.
 */
using System.Collections.Generic;
using SLib.WCF.DataProvider;
using ProtoBuf;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    #region DataContract
    [System.Runtime.Serialization.DataContract()]
    public class SaveClientAccountApplication : DataExchangeContract
    {
        [ProtoMember(1)]
        public AccountApplicationModel AccountApplicationModel { get; set; }

        [ProtoMember(2)]
        public List<Contact> ContactList { get; set; }

        #region OutputData
        /// <summary>
        /// OutputData declares no constructor, so the compiler-supplied public parameterless one is
        /// what the serializer uses to create it.
        /// </summary>
        [ProtoContract()]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public long Id { get; set; }

            [ProtoMember(2)]
            public long PassengerId { get; set; }

            [ProtoMember(3)]
            public string AccountNumber { get; set; }

            /// <summary>
            /// Returned contacts travel in this separate list under tag 4, apart from the request's
            /// ContactList at tag 2.
            /// </summary>
            [ProtoMember(4)]
            public List<Contact> contactList { get; set; }


        }
        #endregion
    }
    #endregion
}

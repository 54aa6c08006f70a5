/*
 * Holds one credit card transaction row for a monthly accounts submission report as a protobuf-net
 * contract, with amount, card type, port, account and creation date tagged 1 to 6.
 */
using System;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
 public   class repMonthlyAccountsCreditCardSubmission:BaseClass
    {
        [ProtoMember(1)]
        public double TransactionAmount { get; set; }
        [ProtoMember(2)]
        public string CardType { get; set; }
        [ProtoMember(3)]
        public string PortDescription { get; set; }
        [ProtoMember(4)]
        public string AccountNumber { get; set; }
        [ProtoMember(5)]
        public string AccountName { get; set; }
        [ProtoMember(6)]
        public  DateTime CreatedDate { get; set; }

     }
}

/*
 * Holds one credit card transaction row for reporting, serialized by protobuf-net through tags 1
 * to 7. It carries the amount, card type, account and port, and a nullable batch number that may
 * be left empty.
 */
using System;
using ProtoBuf;
using JalneNia.CommonClasses;
using SLib.Logger;
namespace JalneNia.CommonClasses
{
	[ProtoContract()]
	public class repIndividualCreditCardSubmissions : BaseClass
	{
		#region Constructors

		public repIndividualCreditCardSubmissions(): base()
		{
		}

		#endregion

		#region Properties

		[ProtoMember(1)]
		public double TransactionAmount { get; set; }

		[ProtoMember(2)]
		public Nullable<long> BatchNumber { get; set; }

		[ProtoMember(3)]
		public string CardType { get; set; }

		[ProtoMember(4)]
		public string PortDescription { get; set; }

		[ProtoMember(5)]
		public string AccountNumber { get; set; }

		[ProtoMember(6)]
		public string AccountName { get; set; }

		[ProtoMember(7)]
		public DateTime CreatedDate { get; set; }


		#endregion


	}
}

/*
 * Defines the request and reply for one service exchange. The request carries eight inputs: Login,
 * PasswordHash, AccountNumber, an IsEmail flag, Email, Mobile, Dateofbirth and Name, tagged 1 to
 * 8. The nested OutputData returns one Client.
 */
using System;
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;

using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
	[DataContract]
	public class GetValidatedClientLoginContractStudent : DataExchangeContract
	{
		#region Input Data
		
		[ProtoMember(1)]
		public string Login { get; set; }
		
		[ProtoMember(2)]
		public string PasswordHash { get; set; }
		
		[ProtoMember(3)]
		public string AccountNumber { get; set; }
		
		/// <summary>
		/// IsEmail is a plain bool, so it is false unless the caller sets it.
		/// </summary>
		[ProtoMember(4)]
		public bool IsEmail { get; set; }
		
		[ProtoMember(5)]
		public string Email { get; set; }
		
		[ProtoMember(6)]
		public string Mobile { get; set; }
		
		/// <summary>
		/// Dateofbirth is non-nullable, so it reads default(DateTime) when the caller leaves it
		/// unset.
		/// </summary>
		[ProtoMember(7)]
		public DateTime Dateofbirth { get; set; }
	
		[ProtoMember(8)]
		public string Name { get; set; }
		
		#endregion
		
		#region Output Data
		
		[ProtoContract]
		public class OutputData : OutputDataA
		{
			[ProtoMember(1)]
			public Client Client { get; set; }
		}
		
		#endregion
	}
}

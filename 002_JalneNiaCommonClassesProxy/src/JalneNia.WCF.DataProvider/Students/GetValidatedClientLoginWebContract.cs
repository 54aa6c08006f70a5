/*
 * Defines the request and reply for one service exchange. The request carries PasswordHash,
 * AccountNumber and Email as protobuf fields 1 to 3. The nested OutputData returns one Client.
 */
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;

using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
	[DataContract]
	public class GetValidatedClientLoginWebContract : DataExchangeContract
	{
		#region Input Data
		
		[ProtoMember(1)]
		public string PasswordHash { get; set; }
		
		[ProtoMember(2)]
		public string AccountNumber { get; set; }
		
		[ProtoMember(3)]
		public string Email { get; set; }
			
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

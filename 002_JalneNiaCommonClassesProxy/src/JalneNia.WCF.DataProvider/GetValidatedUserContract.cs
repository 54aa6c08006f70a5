/*
 * Defines the request and reply for one service exchange. The request carries Login and
 * PasswordHash as protobuf fields 1 and 2. The nested OutputData, derived from OutputDataA,
 * returns one User.
 */
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;

using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
	[DataContract]
	public class GetValidatedUserContract : DataExchangeContract
	{
		#region Input Data
		
		[ProtoMember(1)]
		public string Login { get; set; }
		
		[ProtoMember(2)]
		public string PasswordHash { get; set; }
	
		#endregion
		
		#region Output Data
		
		[ProtoContract]
		public class OutputData : OutputDataA
		{
			[ProtoMember(1)]
			public User User { get; set; }
		}
		
		#endregion
	}
}

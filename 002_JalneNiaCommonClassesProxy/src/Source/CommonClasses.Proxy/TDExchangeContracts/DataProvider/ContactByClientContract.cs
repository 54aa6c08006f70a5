/*
 * Requests contacts for a client: an optional client Id goes out under tag 1, and the reply
 * returns a list of Contact objects.
 */
using System.ServiceModel;
using System;
using System.Runtime.Serialization;
using SLib.WCF.DataProvider;
using ProtoBuf;
using System.Collections.Generic;

namespace JalneNia.WCF.DataProvider
{
	/// <summary>
	/// Auto Generated. ContactByClientClient ExchangeContract.
	/// </summary>
	
	[DataContract()]
	public class ContactByClientContract : DataExchangeContract
	{
		[ProtoMember(1)]
		public Int64? ClientId { get; set; }
		
		[ProtoContract()]
		public new class OutputData : OutputDataA
		{
			[ProtoMember(1)]
			public List<JalneNia.CommonClasses.Contact> ContactList { get; set; }
		}
	}
}

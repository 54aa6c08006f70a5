/*
 * Defines the request and reply for one service exchange. The request carries a PortID and a
 * FromDate and ToDate range, and the nested OutputData returns a list of Chauffeur.
 */
using System;
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using System.Collections.Generic;
using JalneNia.CommonClasses;

using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
	[DataContract]
	public class GetAffiliatedChauffeursContract : DataExchangeContract
	{
		#region Input Data
		
		/// <summary>
		/// These three inputs are non-nullable, so an unset PortID reads 0 and an unset date reads
		/// default(DateTime).
		/// </summary>
		[ProtoMember(1)]
		public long PortID { get; set; }

		[ProtoMember(2)]
		public DateTime FromDate { get; set; }

		[ProtoMember(3)]
		public DateTime ToDate { get; set; }
	
		#endregion
		
		#region Output Data
		
		[ProtoContract]
		public class OutputData : OutputDataA
		{
			[ProtoMember(1)]
			public List<Chauffeur> AffiliatedChauffeurList { get; set; }

		}
		
		#endregion
	}
}

/*
 * Defines the request and reply for one service exchange. The request carries four nullable ids,
 * VehicleId, ContractorId, ChauffeurId and PortId, tagged 1 to 4. The nested OutputData returns
 * one Vehicle and a list of Chauffeur.
 */
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using System.Collections.Generic;
using JalneNia.CommonClasses;

using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
	[DataContract]
	public class GetVehicleEditFormDataContract : DataExchangeContract
	{
		#region Input Data
		
		[ProtoMember(1)]
		public long? VehicleId { get; set; }

		[ProtoMember(2)]
		public long? ContractorId { get; set; }

        [ProtoMember(3)]
        public long? ChauffeurId { get; set; }

        [ProtoMember(4)]
        public long? PortId { get; set; }
		#endregion
		
		#region Output Data
		
		[ProtoContract]
		public class OutputData : OutputDataA
		{
			[ProtoMember(1)]
			public Vehicle Vehicle { get; set; }

            /// <summary>
            /// ChauffeurList has its own tag, 2, so adding it did not renumber Vehicle; existing
            /// tags must stay fixed to keep both sides compatible.
            /// </summary>
            [ProtoMember(2)]
            public List<Chauffeur> ChauffeurList { get; set; }
		}
		
		#endregion
	}
}

/*
 * Defines the request and reply for one service exchange. The request carries a DateFrom and
 * DateTo range and a PortIds value. The nested OutputData returns a list of RepBankDeposit.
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
	public class GetBankDepositContrat : DataExchangeContract
	{
		#region Input Data
		
		[ProtoMember(1)]
		public DateTime DateFrom { get; set; }

		[ProtoMember(2)]
		public DateTime DateTo { get; set; }

        /// <summary>
        /// PortIds is typed as one long here, so it holds a single number.
        /// </summary>
        [ProtoMember(3)]
        public long PortIds { get; set; }
		#endregion

		#region Output Data

		[ProtoContract]
		public class OutputData : OutputDataA
		{
			[ProtoMember(1)]
            public List<RepBankDeposit> BankDepositList { get; set; }

		}

		#endregion
	}
}

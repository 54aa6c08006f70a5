/*
 * Holds one issue register entry for reporting, serialized by protobuf-net through its numbered
 * tags. It links an issue to its port, client, booking, chauffeur, reason code, vehicle and the
 * user it is attributed to. The class only stores values and has no checks or derived members.
 */
using System;
using ProtoBuf;
using JalneNia.CommonClasses;
using SLib.Logger;
namespace JalneNia.CommonClasses
{
	[ProtoContract()]
	public class RepIssueRegister : BaseClass
	{
		#region Constructors

		public RepIssueRegister(): base()
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Each id here sits next to its display text, such as PortID with PortName. Nothing in the
		/// class keeps the pair consistent, so the producer must fill both.
		/// </summary>
		[ProtoMember(1)]
		public long ReferenceNo { get; set; }

		[ProtoMember(2)]
		public long PortID { get; set; }

		[ProtoMember(3)]
		public string PortName { get; set; }

		[ProtoMember(4)]
		public string ClientName { get; set; }

		[ProtoMember(5)]
		public string ClientAccountNo { get; set; }

		[ProtoMember(6)]
		public long BookingID { get; set; }

		[ProtoMember(7)]
		public string BookingNumber { get; set; }

		[ProtoMember(8)]
		public long ChauffeurId { get; set; }

		[ProtoMember(9)]
		public string ChauffeurName { get; set; }

		[ProtoMember(10)]
		public long IssueReasonCodeID { get; set; }

		[ProtoMember(11)]
		public string IssueReasonCode { get; set; }

		[ProtoMember(12)]
		public DateTime IssueRegisterDate { get; set; }

		[ProtoMember(13)]
		public string Issue { get; set; }

		[ProtoMember(14)]
		public string Explanation { get; set; }

		[ProtoMember(15)]
		public long CausedUserID { get; set; }

		[ProtoMember(16)]
		public string CausedUserName { get; set; }

		[ProtoMember(17)]
		public string IssueStage { get; set; }

		[ProtoMember(18)]
		public string IssueEnteredBy { get; set; }

		[ProtoMember(19)]
		public long RefVehicle { get; set; }

		[ProtoMember(20)]
		public string VehicleCode { get; set; }


		#endregion


	}
}

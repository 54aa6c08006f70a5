/*
 * Holds a client account record that protobuf-net serializes through its numbered ProtoMember
 * properties, plus a small dated booking-fee record. Related objects such as port, rate key,
 * discount or region live in private fields that are not serialized. Each of their setters writes
 * the matching nullable Ref id, and some also a description, so the ids that do travel on the wire
 * follow the object. The logo is kept as raw bytes with a lazily decoded bitmap cache: setting the
 * bytes clears the cache, and setting the bitmap re-encodes the bytes. UpdateClientCharge copies
 * charge settings from a ClientChargeObject, and Merge copies another client member by member
 * before calling the base Merge.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using ProtoBuf;
using SLib;
using JalneNia.CommonClasses.Helper;

namespace JalneNia.CommonClasses
{
	/// <summary>
	/// Only members tagged ProtoMember are written by protobuf-net. The object-valued properties,
	/// the lists and the derived flags below carry no tag and are lost in a round trip, leaving
	/// only the Ref ids and the stored descriptions.
	/// </summary>
	[ProtoContract]
	public class Client : BaseClass
	{
		/// <summary>
		/// Raw image bytes, the serialized form of the logo; Logo and LogoBitmap keep it consistent
		/// with the m_LogoBitmap cache.
		/// </summary>
		private byte[] m_Logo;
		/// <summary>
		/// A public field with no ProtoMember tag, so it is not serialized and Merge does not copy
		/// it; nothing in this class initializes it, so it stays null until a caller assigns it.
		/// </summary>
		public List<ClientBookingFee> ClientBookingFeeList;
		private Port m_Port;
		private UndispatchedGridType m_UndispatchedGridType;
		private CreditStatus m_CreditStatus;
		private RateKey m_RateKey;
		private VehicleType m_VehicleType;


		/// <summary>
		/// Field numbers are the wire identity of each property: renumbering or reusing one makes
		/// previously serialized clients load values into the wrong property, so a new property
		/// takes the next unused number.
		/// </summary>
		[ProtoMember(1)]
		public long? RefPort { get; set; }

		[ProtoMember(2)]
		public long? RefVehicleType { get; set; }

		[ProtoMember(3)]
		public long? RefBrand { get; set; }

		[ProtoMember(4)]
		public long? RefConditionChargeKey { get; set; }

		[ProtoMember(5)]
		public long? RefRateKey { get; set; }

		[ProtoMember(6)]
		public long? RefPaymentType { get; set; }

		[ProtoMember(7)]
		public string AccountNo { get; set; }

		[ProtoMember(8)]
		public string ContactNumber { get; set; }

		[ProtoMember(9)]
		public string Comments { get; set; }

		[ProtoMember(10)]
		public string BookingPassword { get; set; }

		[ProtoMember(11)]
		public string BillingAddress1 { get; set; }

		[ProtoMember(12)]
		public string BillingAddress2 { get; set; }

		[ProtoMember(13)]
		public DateTime? LastBookingDate { get; set; }

		[ProtoMember(14)]
		public DateTime? StartDate { get; set; }

		[ProtoMember(15)]
		public bool EmailInvoiceFlag { get; set; }

		[ProtoMember(16)]
		public bool IsAutoAllocation { get; set; }

		[ProtoMember(17)]
		public bool AllowSundries { get; set; }

		[ProtoMember(18)]
		public bool AllowSurcharge { get; set; }

		[ProtoMember(19)]
		public bool AllowKMPricing { get; set; }

		[ProtoMember(20)]
		public bool AllowHourlyRatePricing { get; set; }

		[ProtoMember(21)]
		public bool IsFixedParking { get; set; }

		[ProtoMember(22)]
		public decimal MaintenanceFeeAmount { get; set; }

		/// <summary>
		/// Merge assigns this array by reference, so both clients then share one array instance.
		/// </summary>
		[ProtoMember(23)]
		public byte[] ExternalId { get; set; }

		[ProtoMember(24)]
		public byte[] Logo
		{
			get => m_Logo;

			set
			{
				m_Logo = value;
				// Clearing the decoded bitmap makes LogoBitmap decode the new bytes on its next
				// read; otherwise the getter would keep returning the image of the old bytes.
				m_LogoBitmap = null;
			}
		}

		[ProtoMember(25)]
		public string ClientZoneRateKeyDelimitedIDs { get; set; }

		[ProtoMember(26)]
		public int? BoundaryValue { get; set; }

		/// <summary>
		/// With a rate key present, pricing is by kilometre unless hourly pricing is allowed. For
		/// example, RefRateKey 7 with AllowHourlyRatePricing false gives this flag true and
		/// AllowHourlyRatePricingFlag false, and with no rate key both are false. AllowKMPricing
		/// plays no part here.
		/// </summary>
		public bool KilometerRateFlag => RefRateKey.HasValue && !AllowHourlyRatePricing;

		public bool AllowHourlyRatePricingFlag => RefRateKey.HasValue && AllowHourlyRatePricing;

		/// <summary>
		/// True for any boundary value, including zero.
		/// </summary>
		public bool UseBoundaryConditionFlag => BoundaryValue.HasValue;

		public bool ConditionChargeKeyFlag => RefConditionChargeKey.HasValue;

		/// <summary>
		/// True for any non-empty string; the content of the delimited list is not checked.
		/// </summary>
		public bool ClientZoneKeyFlag => !string.IsNullOrEmpty(ClientZoneRateKeyDelimitedIDs);

		/// <summary>
		/// True whenever a rate key id is set, whatever AllowHourlyRatePricing holds, so it is true
		/// exactly when one of the two rate flags above is true.
		/// </summary>
		public bool HourlyRateChargeFlag => RefRateKey.HasValue;

		/// <summary>
		/// These lists carry no ProtoMember tag and Merge does not copy them, so they are null
		/// unless a caller sets them.
		/// </summary>
		public List<Contact> ContactList { get; set; }

		public List<Passenger> PassengerList { get; set; }

		public List<AddressData> AddressList { get; set; }

		[ProtoMember(27)]
		public string ExclusionChauffeursDelimitedIDs { get; set; }

		[ProtoMember(28)]
		public string ExclusionVehiclesDelimitedIDs { get; set; }

		[ProtoMember(29)]
		public long? RefDiscount { get; set; }

		[ProtoMember(30)]
		public string ConditionChargeKeyDsc { get; set; }

		public List<Chauffeur> ExclusionChauffeurList { get; set; }

		public List<Vehicle> ExclusionVehicleList { get; set; }

		[ProtoMember(31)]
		public string ChauffeurName { get; set; }

		[ProtoMember(32)]
		public string DefaultContactName { get; set; }

		[ProtoMember(33)]
		public string DefaultContactPhone { get; set; }

		[ProtoMember(34)]
		public string DiscountDescription { get; set; }

		[ProtoMember(35)]
		public string RegionDescription { get; set; }

		[ProtoMember(36)]
		public string RateKeyDescription { get; set; }

		[ProtoMember(37)]
		public decimal? CommissionReserve { get; set; }

		[ProtoMember(38)]
		public decimal? PayVariance { get; set; }

		public List<ZoneRateKey> ZoneRateKeyList { get; set; }

		[ProtoMember(39)]
		public long? RefRegion { get; set; }

		[ProtoMember(40)]
		public bool IsOrderNumberRequired { get; set; }

		[ProtoMember(41)]
		public long? RefStatementType { get; set; }

		[ProtoMember(42)]
		public string StatementTypeDescription { get; set; }

		[ProtoMember(43)]
		public string PurchaseOrder { get; set; }

		[ProtoMember(44)]
		public long? RefCreditStatus { get; set; }

		[ProtoMember(45)]
		public long? RefUndispatchedGridType { get; set; }

		[ProtoMember(46)]
		public string OffloadRates { get; set; }

		[ProtoMember(47)]
		public string ClientRateKeyDelimitedIDs { get; set; }

		[ProtoMember(48)]
		public string ClientConditionChargeKeyDelimitedIDs { get; set; }

		[ProtoMember(49)]
		public long? RefState { get; set; }

		[ProtoMember(50)]
		public bool IsRewardPointsApplicable { get; set; }

		[ProtoMember(51)]
		public string AccountsGroup { get; set; }

		[ProtoMember(52)]
		public string ClientBillingName { get; set; }

		[ProtoMember(53)]
		public bool IsGroupByPax { get; set; }

		[ProtoMember(54)]
		public string CRNNumber { get; set; }

		[ProtoMember(55)]
		public bool IsSummarizedInvoiceReport { get; set; }

		[ProtoMember(56)]
		public bool IsCCAuthorized { get; set; }

		[ProtoMember(57)]
		public bool IsTelematrixFeeApplicable { get; set; }

		[ProtoMember(58)]
		public bool IsWaitTimeAllowed { get; set; }

		[ProtoMember(59)]
		public long? RefSuburb { get; set; }

		[ProtoMember(60)]
		public string PostCode { get; set; }

		[ProtoMember(61)]
		public long? RefOffloadConditionChargeKey { get; set; }

		[ProtoMember(62)]
		public string OffloadConditionChargeKeyDsc { get; set; }

		[ProtoMember(63)]
		public bool ClientReferenceNo { get; set; }

		[ProtoMember(64)]
		public bool CCNotToBeCharged { get; set; }

		/// <summary>
		/// Gets the name.
		/// </summary>
		/// <value>The name.</value>
		public string Name => Description;

		[ProtoMember(65)]
		public string ChauffeurInstructions { get; set; }

		[ProtoMember(66)]
		public string DefaultContactEmail { get; set; }

		[ProtoMember(67)]
		public bool BillingFlag { get; set; }

		[ProtoMember(68)]
		public bool PortalInvoices { get; set; }

		[ProtoMember(69)]
		public long? DefaultContactId { get; set; }

		[ProtoMember(70)]
		public bool IsLevyApplied { get; set; }

		[ProtoMember(71)]
		public string ExternalAccountNo { get; set; }

		[ProtoMember(72)]
		public bool NoQuoteOnConfirmation { get; set; }

		[ProtoMember(73)]
		public string PerthACCNo { get; set; }

		[ProtoMember(74)]
		public string OnlineBookingPassword { get; set; }

		[ProtoMember(75)]
		public long? RefSensitivityLevel { get; set; }

		[ProtoMember(76)]
		public bool SendReviewSMS { get; set; }

		[ProtoMember(77)]
		public long? RefMarketSector { get; set; }

		[ProtoMember(78)]
		public bool ManageBooking { get; set; }

		/// <summary>
		/// Gets/sets whether allow pre-allocated message or not
		/// </summary>
		[ProtoMember(79)]
		public bool IsPreallocatedMessage { get; set; }

		[ProtoMember(80)]
		public bool CostCenterRequired { get; set; }

		[ProtoMember(81)]
		public string RegisteredCompanyName { get; set; }

		[ProtoMember(82)]
		public string ABNno { get; set; }

		[ProtoMember(83)]
		public long? RefInvoiceFrequency { get; set; }

		[ProtoMember(84)]
		public bool IsControlledAccount { get; set; }

		[ProtoMember(85)]
		public long? RefCreditCard { get; set; }

		/// <summary>
		/// Non-nullable, so an unset value is DateTime.MinValue rather than null, unlike StartDate
		/// and LastBookingDate.
		/// </summary>
		[ProtoMember(86)]
		public DateTime InvoiceStartDate { get; set; }

		[ProtoMember(87)]
		public DateTime InvoicedUptoDate { get; set; }

		[ProtoMember(88)]
		public bool IsStopRate { get; set; }

		[ProtoMember(89)]
		public long PaymentTerms { get; set; }

		[ProtoMember(90)]
		public string VehicleTypeIds { get; set; }

		[ProtoMember(91)]
		public bool AirportGPSLink { get; set; }

		[ProtoMember(92)]
		public bool IsPayLater { get; set; }

		[ProtoMember(93)]
		public bool ShowReservationInfo { get; set; }

		[ProtoMember(94)]
		public long? RefVoucher { get; set; }

		[ProtoMember(95)]
		public string VoucherCode { get; set; }

		[ProtoMember(96)]
		public string ClientSpecialInstruction { get; set; }

		[ProtoMember(97)]
		public string RefClientSupportDocumentType { get; set; }

		[ProtoMember(98)]
		public bool EnableAcceptBookingInPortal { get; set; }

		[ProtoMember(99)]
		public bool IsDeductParkingFirst { get; set; }

		[ProtoMember(100)]
		public bool IsShowUnder18Flag { get; set; }
		
		[ProtoMember(101)]
		public string CurrencyCode { get; set; }

		/// <summary>
		/// Updates the charge values of a client.
		/// </summary>
		/// <param name="actualClientCharge"></param>
		public void UpdateClientCharge(ClientChargeObject actualClientCharge)
		{
			// Assigns through the object-valued setters rather than the Ref ids, so RefRateKey,
			// RefDiscount, RefRegion and the rest, plus their descriptions, are rewritten to match
			// the new objects. A null object clears its id and sets its description to an empty
			// string. A null argument throws NullReferenceException on the first read.
			RateKey = actualClientCharge.RateKey;
			Discount = actualClientCharge.Discount;
			Region = actualClientCharge.Region;
			ConditionChargeKey = actualClientCharge.ConditionChargeKey;
			PaymentType = actualClientCharge.PaymentType;
			ClientZoneRateKeyDelimitedIDs = actualClientCharge.ClientZoneRateKeyDelimitedIDs;
			AllowSundries = actualClientCharge.AllowSundries;
			AllowSurcharge = actualClientCharge.AllowSurcharge;
			AllowKMPricing = actualClientCharge.AllowKMPricing;
			AllowHourlyRatePricing = actualClientCharge.AllowHourlyRatePricing;
			BoundaryValue = actualClientCharge.BoundaryValue;
			CommissionReserve = actualClientCharge.CommissionReserve;
			PayVariance = actualClientCharge.PayVariance;
			MaintenanceFeeAmount = actualClientCharge.MaintenanceFeeAmount;
			BoundaryValue = actualClientCharge.BoundaryValue;
			StatementType = actualClientCharge.StatementType;
			OffloadRates = actualClientCharge.OffloadRates;
			ClientRateKeyDelimitedIDs = actualClientCharge.ClientRateKeyDelimitedIDs;
			ClientConditionChargeKeyDelimitedIDs = actualClientCharge.ClientConditionChargeKeyDelimitedIDs;
			IsWaitTimeAllowed = actualClientCharge.IsWaitTimeAllowed;
			// The source's OffloadChargeKey feeds the OffloadConditionChargeKey setter, which also
			// rewrites RefOffloadConditionChargeKey and OffloadConditionChargeKeyDsc.
			OffloadConditionChargeKey = actualClientCharge.OffloadChargeKey;
		}

		#region Properties

		/// <summary>
		/// Each reference setter from here on follows one rule: store the object, then set the
		/// matching Ref id to its Id, or to null when the object is null. Assigning an object
		/// therefore overwrites any Ref id that was set directly.
		/// </summary>
		public Port Port
		{
			get => m_Port;
			set
			{
				m_Port = value;
				RefPort = m_Port == null ? null : m_Port.Id;
			}
		}

		public UndispatchedGridType UndispatchedGridType
		{
			get => m_UndispatchedGridType;
			set
			{
				m_UndispatchedGridType = value;
				RefUndispatchedGridType = m_UndispatchedGridType == null ? null : m_UndispatchedGridType.Id;
			}
		}

		public CreditStatus CreditStatus
		{
			get => m_CreditStatus;
			set
			{
				m_CreditStatus = value;
				RefCreditStatus = m_CreditStatus == null ? null : m_CreditStatus.Id;
			}
		}

		public RateKey RateKey
		{
			get => m_RateKey;
			set
			{
				m_RateKey = value;
				// Also stores the key's description as a serialized string, so it survives after
				// the unserialized object is dropped; null clears it to an empty string rather
				// than null.
				if (m_RateKey != null)
				{
					RefRateKey = m_RateKey.Id;
					RateKeyDescription = m_RateKey.Description;
				}
				else
				{
					RateKeyDescription = string.Empty;
					RefRateKey = null;
				}
			}
		}

		public VehicleType VehicleType
		{
			get => m_VehicleType;
			set
			{
				m_VehicleType = value;
				RefVehicleType = m_VehicleType == null ? null : m_VehicleType.Id;
			}
		}

		private State m_State;
		private Suburb m_Suburb;

		public State State
		{
			get => m_State;
			set
			{
				m_State = value;
				RefState = m_State == null ? null : m_State.Id;
			}
		}

		public Suburb Suburb
		{
			get => m_Suburb;
			set
			{
				m_Suburb = value;
				RefSuburb = m_Suburb == null ? null : m_Suburb.Id;
			}
		}

		public Brand Brand
		{
			get => m_Brand;

			set
			{
				m_Brand = value;
				RefBrand = m_Brand == null ? null : m_Brand.Id;
			}
		}

		private Brand m_Brand;

		public ConditionChargeKey ConditionChargeKey
		{
			get => m_ConditionChargeKey;

			set
			{
				m_ConditionChargeKey = value;

				// The stored description takes the key's Code, whereas RateKey, Discount,
				// StatementType and Region store a Description.
				if (m_ConditionChargeKey != null)
				{
					RefConditionChargeKey = m_ConditionChargeKey.Id;
					ConditionChargeKeyDsc = m_ConditionChargeKey.Code;
				}
				else
				{
					RefConditionChargeKey = null;
					ConditionChargeKeyDsc = string.Empty;
				}
			}
		}

		public OffloadConditionChargeKey OffloadConditionChargeKey
		{
			get => m_OffloadConditionChargeKey;

			set
			{
				m_OffloadConditionChargeKey = value;

				if (m_OffloadConditionChargeKey != null)
				{
					RefOffloadConditionChargeKey = m_OffloadConditionChargeKey.Id;
					OffloadConditionChargeKeyDsc = m_OffloadConditionChargeKey.Code;
				}
				else
				{
					RefOffloadConditionChargeKey = null;
					OffloadConditionChargeKeyDsc = string.Empty;
				}
			}
		}


		public PaymentType PaymentType
		{
			get => m_PaymentType;

			set
			{
				m_PaymentType = value;
				RefPaymentType = m_PaymentType == null ? null : m_PaymentType.Id;
			}
		}

		public Bitmap LogoBitmap
		{
			get
			{
				// Decodes at most once per cached value, and only when bytes exist; with null
				// bytes the getter returns null.
				if (m_LogoBitmap == null &&
					m_Logo != null)
				{
					// The decoded image is copied into a new Bitmap because a GDI+ image loaded
					// with Image.FromStream needs its stream kept open; the copy lets the
					// MemoryStream be disposed here.
					using (var stream = new MemoryStream(m_Logo))
						m_LogoBitmap = new Bitmap(Image.FromStream(stream));
				}

				return m_LogoBitmap;
			}

			set
			{
				m_LogoBitmap = value;

				// Assigning a bitmap re-encodes it as PNG, so the bytes later serialized as Logo
				// can differ from bytes loaded earlier, even for the same picture; assigning null
				// clears both the cache and the bytes.
				if (value == null)
					m_Logo = null;
				else
				{
					using (var stream = new MemoryStream())
					{
						value.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
						m_Logo = stream.ToArray();
					}
				}
			}
		}

		public Discount Discount
		{
			get => m_Discount;

			set
			{
				m_Discount = value;
				if (m_Discount != null)
				{
					RefDiscount = m_Discount.Id;
					DiscountDescription = m_Discount.Description;
				}
				else
				{
					RefDiscount = null;
					DiscountDescription = string.Empty;
				}
			}
		}

		/// <summary>
		/// Gets/Sets the StatementType object of a Client.
		/// </summary>
		public StatementType StatementType
		{
			get => m_StatementType;

			set
			{
				m_StatementType = value;
				if (m_StatementType != null)
				{
					RefStatementType = m_StatementType.Id;
					StatementTypeDescription = m_StatementType.Description;
				}
				else
				{
					RefStatementType = null;
					StatementTypeDescription = string.Empty;
				}
			}
		}

		/// <summary>
		/// Gets/Sets the Region object of a Client.
		/// </summary>
		public Region Region
		{
			get => m_Region;

			set
			{
				m_Region = value;
				if (m_Region != null)
				{
					RefRegion = m_Region.Id;
					RegionDescription = m_Region.Description;
				}
				else
				{
					RefRegion = null;
					RegionDescription = string.Empty;
				}
			}
		}

		public SensitivityLevel SensitivityLevel
		{
			get => m_SensitivityLevel;

			set
			{
				m_SensitivityLevel = value;
				RefSensitivityLevel = m_SensitivityLevel == null ? null : m_SensitivityLevel.Id;
			}
		}

		public TDList<MarketSector> MarketSectorList { get; set; }

		public MarketSector MarketSector
		{
			get => m_MarketSector;

			set
			{
				m_MarketSector = value;
				RefMarketSector = m_MarketSector == null ? null : m_MarketSector.Id;
			}
		}

		public List<ClientSundry> ClientSundryList
		{
			get => m_ClientSundryList;
			// Null is replaced by a new empty list, and the field starts as one, so the getter
			// never returns null.
			set => m_ClientSundryList = value != null ? value : new List<ClientSundry>();
		}


		public InvoiceFrequency InvoiceFrequency
		{
			get => m_InvoiceFrequency;

			set
			{
				m_InvoiceFrequency = value;
				RefInvoiceFrequency = m_InvoiceFrequency == null ? null : m_InvoiceFrequency.Id;
			}
		}


		/// <summary>
		/// A derived label that is not serialized: "Controlled" when IsControlledAccount is true,
		/// otherwise "Registered".
		/// </summary>
		public string AccountType => IsControlledAccount ? "Controlled" : "Registered";

		#endregion

		#region Fields

		private List<ClientSundry> m_ClientSundryList = new List<ClientSundry>();
		private ConditionChargeKey m_ConditionChargeKey;
		private OffloadConditionChargeKey m_OffloadConditionChargeKey;
		private PaymentType m_PaymentType;
		private Bitmap m_LogoBitmap;
		private Discount m_Discount;
		private StatementType m_StatementType;
		private Region m_Region;
		private SensitivityLevel m_SensitivityLevel;
		private MarketSector m_MarketSector;
		private InvoiceFrequency m_InvoiceFrequency;
		private Voucher m_Voucher;

		#endregion

		#region Methods

		public Voucher Voucher
		{
			get
			{
				// Never returns null. Without a stored voucher it builds one from RefVoucher and
				// VoucherCode and keeps it, so later changes to those two properties do not reach
				// the cached voucher. For example, RefVoucher 12 yields a Voucher with Id 12 on
				// the first read.
				return m_Voucher ?? (m_Voucher = new Voucher { Id = RefVoucher, Code = VoucherCode });
			}


			set
			{
				m_Voucher = value;
				// Only the id is synced here; VoucherCode keeps its old value.
				RefVoucher = m_Voucher == null ? null : m_Voucher.Id;
			}
		}

		public override void Merge(BaseClass actualObject)
		{
			// The cast throws InvalidCastException when actualObject is not a Client, and a null
			// argument fails on the first property read.
			Client pClient = (Client)actualObject;
			// The object setters run first, and each rewrites its Ref id from the source object.
			// The direct Ref assignments that follow then override those ids with the source's
			// stored values. For example, a source with Port null and RefPort 5 leaves Port null
			// and RefPort 5 here; swapping the two blocks would leave RefPort null.
			Port = pClient.Port;
			VehicleType = pClient.VehicleType;
			Brand = pClient.Brand;
			PaymentType = pClient.PaymentType;
			// Reading the source's LogoBitmap decodes its bytes if none are cached yet. Assigning
			// it re-encodes PNG bytes into this client's Logo, and both clients then hold the same
			// Bitmap instance.
			LogoBitmap = pClient.LogoBitmap;
			RateKey = pClient.RateKey;
			Discount = pClient.Discount;
			Region = pClient.Region;
			ConditionChargeKey = pClient.ConditionChargeKey;
			PaymentType = pClient.PaymentType;
			CreditStatus = pClient.CreditStatus;
			UndispatchedGridType = pClient.UndispatchedGridType;
			State = pClient.State;
			Suburb = pClient.Suburb;
			OffloadConditionChargeKey = pClient.OffloadConditionChargeKey;
			SensitivityLevel = pClient.SensitivityLevel;
			// Reading pClient.Voucher builds and caches a voucher on the source when it has none.
			// This assignment therefore never receives null and sets RefVoucher from that
			// voucher's Id before RefVoucher is copied directly below.
			Voucher = pClient.Voucher;

			RefPort = pClient.RefPort;
			RefUndispatchedGridType = pClient.RefUndispatchedGridType;
			RefVehicleType = pClient.RefVehicleType;
			RefBrand = pClient.RefBrand;
			RefPaymentType = pClient.RefPaymentType;
			RefState = pClient.RefState;
			RefSuburb = pClient.RefSuburb;
			RefRateKey = pClient.RefRateKey;
			RefDiscount = pClient.RefDiscount;
			RefRegion = pClient.RefRegion;
			RefPaymentType = pClient.RefPaymentType;
			RefConditionChargeKey = pClient.RefConditionChargeKey;
			RefOffloadConditionChargeKey = pClient.RefOffloadConditionChargeKey;
			RefSensitivityLevel = pClient.RefSensitivityLevel;
			AccountNo = pClient.AccountNo;
			Comments = pClient.Comments;
			BookingPassword = pClient.BookingPassword;
			BillingAddress1 = pClient.BillingAddress1;
			BillingAddress2 = pClient.BillingAddress2;
			LastBookingDate = pClient.LastBookingDate;
			StartDate = pClient.StartDate;
			EmailInvoiceFlag = pClient.EmailInvoiceFlag;
			IsAutoAllocation = pClient.IsAutoAllocation;
			IsFixedParking = pClient.IsFixedParking;
			ExternalId = pClient.ExternalId;
			ClientZoneRateKeyDelimitedIDs = pClient.ClientZoneRateKeyDelimitedIDs;
			AllowSundries = pClient.AllowSundries;
			AllowSurcharge = pClient.AllowSurcharge;
			AllowKMPricing = pClient.AllowKMPricing;
			AllowHourlyRatePricing = pClient.AllowHourlyRatePricing;
			BoundaryValue = pClient.BoundaryValue;
			CommissionReserve = pClient.CommissionReserve;
			PayVariance = pClient.PayVariance;
			MaintenanceFeeAmount = pClient.MaintenanceFeeAmount;
			BoundaryValue = pClient.BoundaryValue;
			PurchaseOrder = pClient.PurchaseOrder;
			RefCreditStatus = pClient.RefCreditStatus;
			OffloadRates = pClient.OffloadRates;
			ClientRateKeyDelimitedIDs = pClient.ClientRateKeyDelimitedIDs;
			ClientConditionChargeKeyDelimitedIDs = pClient.ClientConditionChargeKeyDelimitedIDs;
			IsRewardPointsApplicable = pClient.IsRewardPointsApplicable;
			AccountsGroup = pClient.AccountsGroup;
			ClientBillingName = pClient.ClientBillingName;
			IsGroupByPax = pClient.IsGroupByPax;
			CRNNumber = pClient.CRNNumber;
			IsSummarizedInvoiceReport = pClient.IsSummarizedInvoiceReport;
			IsCCAuthorized = pClient.IsCCAuthorized;
			IsTelematrixFeeApplicable = pClient.IsTelematrixFeeApplicable;
			IsWaitTimeAllowed = pClient.IsWaitTimeAllowed;
			PostCode = pClient.PostCode;
			ClientReferenceNo = pClient.ClientReferenceNo;
			IsOrderNumberRequired = pClient.IsOrderNumberRequired;
			ChauffeurInstructions = pClient.ChauffeurInstructions;
			DefaultContactEmail = pClient.DefaultContactEmail;
			BillingFlag = pClient.BillingFlag;
			PortalInvoices = pClient.PortalInvoices;
			DefaultContactId = pClient.DefaultContactId;
			IsLevyApplied = pClient.IsLevyApplied;
			ExternalAccountNo = pClient.ExternalAccountNo;
			NoQuoteOnConfirmation = pClient.NoQuoteOnConfirmation;
			PerthACCNo = pClient.PerthACCNo;
			OnlineBookingPassword = pClient.OnlineBookingPassword;
			ManageBooking = pClient.ManageBooking;
			IsPreallocatedMessage = pClient.IsPreallocatedMessage;
			CostCenterRequired = pClient.CostCenterRequired;
			RegisteredCompanyName = pClient.RegisteredCompanyName;
			ABNno = pClient.ABNno;
			InvoiceStartDate = pClient.InvoiceStartDate;
			IsControlledAccount = pClient.IsControlledAccount;
			InvoicedUptoDate = pClient.InvoicedUptoDate;
			IsStopRate = pClient.IsStopRate;
			PaymentTerms = pClient.PaymentTerms;
			IsPayLater = pClient.IsPayLater;
			ShowReservationInfo = pClient.ShowReservationInfo;
			RefVoucher = pClient.RefVoucher;
			ClientSpecialInstruction = pClient.ClientSpecialInstruction;
			RefClientSupportDocumentType = pClient.RefClientSupportDocumentType;
			EnableAcceptBookingInPortal = pClient.EnableAcceptBookingInPortal;

			// These descriptions are copied after the RateKey and ConditionChargeKey setters, so
			// the source's stored text replaces whatever those setters derived from the objects.
			ConditionChargeKeyDsc = pClient.ConditionChargeKeyDsc;
			RateKeyDescription = pClient.RateKeyDescription;
			IsShowUnder18Flag = pClient.IsShowUnder18Flag;
			CurrencyCode = pClient.CurrencyCode;
			ContactNumber = pClient.ContactNumber;
			// StatementType and MarketSector follow the same order: setter first, then the
			// source's stored Ref id, and for StatementType its description, override what the
			// setter derived.
			StatementType = pClient.StatementType;
			RefStatementType = pClient.RefStatementType;
			StatementTypeDescription = pClient.StatementTypeDescription;
			MarketSector = pClient.MarketSector;
			RefMarketSector = pClient.RefMarketSector;
			// Runs after every Client member has been copied.
			base.Merge(actualObject);
		}

		#endregion
	}

	/// <summary>
	/// A dated booking-fee amount tied to a client id and a user id. StartDate is non-nullable, so
	/// an unset value is DateTime.MinValue, while a null EndDate leaves the range open.
	/// </summary>
	[ProtoContract]
	public class ClientBookingFee : BaseClass
	{
		#region Properties

		[ProtoMember(1)]
		public long? RefClient { get; set; }

		[ProtoMember(2)]
		public DateTime StartDate { get; set; }

		[ProtoMember(3)]
		public DateTime? EndDate { get; set; }

		[ProtoMember(4)]
		public decimal BookingFeeAmount { get; set; }

		[ProtoMember(5)]
		public long? RefUser { get; set; }

		#endregion

		#region Methods

		public override void Merge(BaseClass actualObject)
		{
			// The cast throws when the argument is another type. All five tagged properties are
			// then copied before the base Merge runs.
			ClientBookingFee pClientBookingFee = (ClientBookingFee)actualObject;
			RefClient = pClientBookingFee.RefClient;
			StartDate = pClientBookingFee.StartDate;
			EndDate = pClientBookingFee.EndDate;
			BookingFeeAmount = pClientBookingFee.BookingFeeAmount;
			RefUser = pClientBookingFee.RefUser;
			base.Merge(actualObject);
		}

		#endregion
	}
	
}

/*
 * Holds one process-wide set of lookup tables and lets callers fetch or replace each table by a
 * CachedTableEnum value. Each table is a protobuf-serializable SLib.TDList of a reference type.
 * The enum value is matched by reflection against the simple name of each property's first generic
 * argument, so the property name does not matter; BookingRatingAspect matches the same way as the
 * properties ending in List. GetInstance lazily creates the shared object, and KillInstance drops
 * it so the next call starts with empty tables. Parameter lookups read the Parameters table, which
 * Add must fill before any name can be found.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
	/// <summary>
	/// The proto member numbers are the wire identity of each table, so changing a number stops
	/// data written under the old number from loading into that table.
	/// </summary>
	[ProtoContract]
	public class CommonCache
	{
		/// <summary>
		/// Shared instance: GetInstance creates it and KillInstance clears it. The private
		/// constructor stops other code from creating more instances.
		/// </summary>
		private static CommonCache m_Instance = null;

		[ProtoMember(1)]
		public SLib.TDList<BookingPointType> BookingPointTypeList { get; set; }
		[ProtoMember(2)]
		public SLib.TDList<BookingStatusTransition> BookingStatusTransitionList { get; set; }
		[ProtoMember(3)]
		public SLib.TDList<BookingStatus> BookingStatusList { get; set; }
		[ProtoMember(4)]
		public SLib.TDList<BookingType> BookingTypeList { get; set; }
		[ProtoMember(5)]
		public SLib.TDList<BookingEventType> BookingEventTypeList { get; set; }
		[ProtoMember(6)]
		public SLib.TDList<Brand> BrandList { get; set; }
		[ProtoMember(7)]
		public SLib.TDList<ChauffeurStatus> ChauffeurStatusList { get; set; }
		[ProtoMember(9)]
		public SLib.TDList<ContactTitle> ContactTitleList { get; set; }
		[ProtoMember(10)]
		public SLib.TDList<Country> CountryList { get; set; }
		[ProtoMember(11)]
		public SLib.TDList<CreditCardType> CreditCardTypeList { get; set; }
		[ProtoMember(12)]
		public SLib.TDList<CustomProperty> CustomPropertyList { get; set; }
		[ProtoMember(13)]
		public SLib.TDList<CustomPropertyOwner> CustomPropertyOwnerList { get; set; }
		[ProtoMember(14)]
		public SLib.TDList<CustomPropertyType> CustomPropertyTypeList { get; set; }
		[ProtoMember(15)]
		public SLib.TDList<CustomPropertyTypeGroup> CustomPropertyTypeGroupList { get; set; }
		[ProtoMember(16)]
		public SLib.TDList<FacilityType> FacilityTypeList { get; set; }
		[ProtoMember(17)]
		public SLib.TDList<InvoiceStatus> InvoiceStatusList { get; set; }
		[ProtoMember(18)]
		public SLib.TDList<MessageTemplate> MessageTemplateList { get; set; }
		[ProtoMember(19)]
		public SLib.TDList<PassengerPriority> PassengerPriorityList { get; set; }
		[ProtoMember(20)]
		public SLib.TDList<PassengerSensitivityLevel> PassengerSensitivityLevelList { get; set; }
		[ProtoMember(21)]
		public SLib.TDList<PaymentType> PaymentTypeList { get; set; }
		[ProtoMember(22)]
		public SLib.TDList<Port> PortList { get; set; }
		[ProtoMember(23)]
		public SLib.TDList<Region> RegionList { get; set; }
		[ProtoMember(24)]
		public SLib.TDList<Request> RequestList { get; set; }
		[ProtoMember(25)]
		public SLib.TDList<State> StateList { get; set; }
		[ProtoMember(26)]
		public SLib.TDList<Sundry> SundryList { get; set; }
		[ProtoMember(27)]
		public SLib.TDList<TimeZone> TimeZoneList { get; set; }
		[ProtoMember(28)]
		public SLib.TDList<VehicleType> VehicleTypeList { get; set; }
		[ProtoMember(29)]
		public SLib.TDList<UserPermission> UserPermissionList { get; set; }
		[ProtoMember(30)]
		public SLib.TDList<UserRole> UserRoleList { get; set; }
		[ProtoMember(31)]
		public SLib.TDList<StatementType> StatementTypeList { get; set; }
		[ProtoMember(32)]
		public SLib.TDList<CreditStatus> CreditStatusList { get; set; }
		[ProtoMember(33)]
		public SLib.TDList<ContractorInvoiceStatus> ContractorInvoiceStatusList { get; set; }
		[ProtoMember(34)]
		public SLib.TDList<UndispatchedGridType> UndispatchedGridTypeList { get; set; }
		[ProtoMember(35)]
		public SLib.TDList<Contractor> ContractorList { get; set; }
		[ProtoMember(36)]
		public SLib.TDList<BrandPort> BrandPortList { get; set; }
		[ProtoMember(37)]
		public SLib.TDList<IssueReasonCode> IssueReasonCodeList { get; set; }
		[ProtoMember(38)]
		public SLib.TDList<ChargeStatus> ChargeStatusList { get; set; }
		[ProtoMember(39)]
		public SLib.TDList<Parameters> ParametersList { get; set; }
		[ProtoMember(40)]
		public SLib.TDList<ContractorJournal> ContractorJournalList { get; set; }
		[ProtoMember(41)]
		public SLib.TDList<ContactRole> ContactRoleList { get; set; }
		[ProtoMember(42)]
		public SLib.TDList<RegionPort> RegionPortList { get; set; }
		[ProtoMember(43)]
		public SLib.TDList<SensitivityLevel> SensitivityLevelList { get; set; }
		[ProtoMember(44)]
		public SLib.TDList<BookingRatingAspect> BookingRatingAspect { get; set; }
		[ProtoMember(45)]
		public SLib.TDList<Mapping> MappingList { get; set; }
		[ProtoMember(46)]
		public SLib.TDList<TravelClass> TravelClassList { get; set; }
		[ProtoMember(47)]
		public SLib.TDList<Frequency> FrequencyList { get; set; }
		[ProtoMember(48)]
		public SLib.TDList<InvoiceFrequency> InvoiceFrequencyList { get; set; }
		[ProtoMember(49)]
		public SLib.TDList<TransactionType> TransactionTypeList { get; set; }
		[ProtoMember(50)]
		public SLib.TDList<CreditDocumentType> CreditDocumentTypeList { get; set; }
		[ProtoMember(51)]
		public SLib.TDList<BookingNoticeHour> BookingNoticeHourList { get; set; }
		[ProtoMember(52)]
		public SLib.TDList<BookingSource> BookingSourceList { get; set; }
		[ProtoMember(53)]
		public SLib.TDList<AllowedPortVehicleType> AllowedPortVehicleTypeList { get; set; }
		[ProtoMember(54)]
		public SLib.TDList<BookingPaymentStatus> BookingPaymentStatusList { get; set; }
		[ProtoMember(55)]
		public SLib.TDList<ClientSupportDocumentType> ClientSupportDocumentTypeList { get; set; }
		[ProtoMember(56)]
		public SLib.TDList<MarketSector> MarketSectorList { get; set; }

		/// <summary>
		/// The logger is keyed to CommonCache. GetCurrentMethod in a field initializer runs inside
		/// the constructor, whose declaring type is this class.
		/// </summary>
		protected readonly SLib.Logger.ILogWrapper m_Log = SLib.Logger.LogWrapperManager.GetLogWrapper(MethodBase.GetCurrentMethod().DeclaringType, null);

		private CommonCache()
		{
		}

		public static CommonCache GetInstance()
		{
			// Creates the cache only when none exists yet; every table starts as null until Add
			// fills it.
			return m_Instance ?? (m_Instance = new CommonCache());
		}

		public static void KillInstance()
		{
			// Later GetInstance calls build a fresh empty cache, while references already handed
			// out still point at the old one.
			m_Instance = null;
		}
		
		/// <summary>
		/// Walks the public properties and returns the first one whose generic argument's type name
		/// equals the enum name; for example, CachedTableEnum.Port picks PortList. The result is
		/// null if that table was never added. An enum value that matches no type throws
		/// NotImplementedException.
		/// </summary>
		public SLib.ITDList GetCachedList(CachedTableEnum cachedTable)
		{
			string tableName = cachedTable.ToString();
			foreach (var p in typeof (CommonCache).GetProperties())
			{
				var genericTypes = p.PropertyType.GetGenericArguments();
				if (genericTypes.Length > 0 && genericTypes[0].Name.Equals(tableName))
				{
					return (SLib.ITDList)p.GetValue(this, null);
				}
			}
			throw new NotImplementedException($"List for '{cachedTable.ToString()}' is not exists.");
		}
		/// <summary>
		/// Stores the given list object itself in the matching property. An enum value with no
		/// matching property is ignored without error, and SetValue throws if the list is not of
		/// that property's TDList type.
		/// </summary>
		public void Add(CachedTableEnum cachedTable, SLib.ITDList list)
		{
			string tableName = cachedTable.ToString();
			foreach (var p in typeof (CommonCache).GetProperties())
			{
				var genericTypes = p.PropertyType.GetGenericArguments();
				if (genericTypes.Length > 0 && genericTypes[0].Name.Equals(tableName))
				{ 
					p.SetValue(this, list, null);
				}
			}
		}

		/// <summary>
		/// Clears the existing table, or a new instance of the property type when the table is
		/// null, and then copies the items into it. A null list leaves an empty table. Because the
		/// old list is cleared in place, anyone holding a reference to it sees its items disappear.
		/// Each item must suit the table's element type.
		/// </summary>
		public void Add(CachedTableEnum cachedTable, System.Collections.IList list)
		{
			string tableName = cachedTable.ToString();
			foreach (var p in typeof(CommonCache).GetProperties())
			{
				var genericTypes = p.PropertyType.GetGenericArguments();
				if (genericTypes.Length > 0 && genericTypes[0].Name.Equals(tableName))
				{
					System.Collections.IList pList = (System.Collections.IList)(p.GetValue(this, null) ?? Activator.CreateInstance(p.PropertyType));
					pList.Clear();
					if (list != null)
					{
						foreach(var l in list) pList.Add(l);
					}
					p.SetValue(this, pList, null);
				}
			}
		}

		/// <summary>
		/// Reads a Maintenance-section parameter and throws if it is missing.
		/// </summary>
		public string GetMaintenanceParameterValue(string name)
		{
			return GetParameterValue(Parameter.Section.Maintenance, name, true);
		}

		/// <summary>
		/// Reads a Booking-section parameter and throws if it is missing.
		/// </summary>
		public string GetBookingParameterValue(string name)
		{
			return GetParameterValue(Parameter.Section.Booking, name, true);
		}

		/// <summary>
		/// A null or empty name always throws, whatever throwNotFoundException says. A missing
		/// parameter throws when the flag is true and returns null when it is false.
		/// </summary>
		public string GetParameterValue(Parameter.Section section, string parameterName, bool throwNotFoundException = true)
		{
			if (string.IsNullOrEmpty(parameterName))
				throw new ArgumentNullException(nameof(parameterName), "Parameter name must not be null or empty");

			// The key is the section name, a dot, then the name with leading dots removed; for
			// example, Section.Booking with ".MaxDays" gives "Booking.MaxDays".
			string name = $"{section}.{parameterName.TrimStart('.')}";
			// Compares the key against each Parameters.Name, ignoring case under the invariant
			// culture. If ParametersList is null, the lookup yields null and falls through to the
			// not-found path.
			Parameters parameter = ((SLib.ATDList<Parameters>)ParametersList)?.Find(p => name.Equals(p.Name, StringComparison.InvariantCultureIgnoreCase));
			if (parameter != null)
				return parameter.Value;

			if (throwNotFoundException)
				throw new Exception($"Could not find parameter: {name}");

			return null;
		}
    }
}

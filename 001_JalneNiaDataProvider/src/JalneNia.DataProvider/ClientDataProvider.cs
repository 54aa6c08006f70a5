/*
 * Client-side gateway that turns typed calls into data exchange contracts and sends them through
 * the WCF data service. Each public method copies its arguments into a contract and passes it to
 * GetDataFromDataProvider<T>, which sets the session user id, runs the service call through the
 * base class wrapper and casts the returned output to the expected type. Some callers then adjust
 * the result: they resolve cache references on invoices or booking points, link related objects,
 * or copy ids issued by the server back onto the object the caller passed in. The import savers
 * write the id, booking number and update flag back before checking that a usable id came back, so
 * the caller's object is changed even when the method then throws.
 */
using SLib;
using SLib.Logger;
using SLib.Global.Standard;
using SLib.WCF.DataProvider;
using SLib.TDSettings;
using JalneNia.WCF.DataProvider;
using System.Reflection;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using SLib.ProtoTools.Standard;



using System.Data;
using JalneNia.CommonClasses;

namespace JalneNia.DataProvider
{
	/// <summary>
	/// Abstract class for the Client-side Data Provider.
	/// </summary>
	/// 
	public abstract partial class ClientDataProvider : BaseDataProvider<IWcfService>
	{
		/// <summary>
		/// Keyed by the declaring type found through reflection; in a field initializer the current
		/// method is this class's constructor, so the key is ClientDataProvider even when a
		/// subclass is created.
		/// </summary>
		private readonly ILogWrapper m_Log = LogWrapperManager.GetLogWrapper(MethodBase.GetCurrentMethod().DeclaringType);
		
		/// <summary>
		/// The in-memory Common Cache
		/// </summary>
		private readonly CommonCache m_CommonCache;

		/// <summary>
		/// Static, so one slot is shared by every subclass; KillInstance sets it back to null.
		/// </summary>
		protected static ClientDataProvider m_Instance;

		/// <summary>
		/// configFilePath defaults to null and is handed unchanged to the base provider, which
		/// deals with the null case.
		/// </summary>
		protected ClientDataProvider(string configFilePath = null)
			: base(configFilePath)
		{
			// Both preparation calls run before the cache is fetched and before this instance can
			// send any contract.
			JalneNiaDataExchangeContractHelper.PrepareForProtobuf();
			BaseClassHelper.Init();
			// Holds whatever CommonCache.GetInstance returns at construction time; later changes
			// made through that instance are seen here.
			m_CommonCache = CommonCache.GetInstance();
		}

		/// <summary>
		/// Only clears the static reference; the object it pointed to is not disposed or reset.
		/// </summary>
		public static void KillInstance()
		{
			m_Instance = null;
		}

		#region Utilities
		/// <summary>
		/// Convenient method to call data provider
		/// </summary>
		/// <param name="contract"></param>
		private void ExecuteOnDataProvider(DataExchangeContract contract)
		{
			// Same user stamping as the generic overload, but the service result is discarded, so
			// this suits calls whose output the caller does not need.
			contract.UserId = SessionParameters.UserId;
			// The lambda defers the service call so the base wrapper decides when and how it runs.
			GetDataFromDataProvider(() => m_DataService.GetData(contract));
		}
		#endregion

		/// <summary>
		/// Convenient method to call data provider and get data directly
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="contract"></param>
		/// <returns></returns>
		protected T GetDataFromDataProvider<T>(DataExchangeContract contract) where T : OutputDataA
		{
			// Every contract sent through this method gets the session user id, which is why none
			// of the public methods below set UserId themselves.
			contract.UserId = SessionParameters.UserId;
			// An output of another type raises InvalidCastException here, while a null OutputData
			// passes through the cast as null.
			return (T)GetDataFromDataProvider(() => m_DataService.GetData(contract)).OutputData;
		}

		/// <summary>
		/// Returns the whole output object after the invoice list has been filled in from the
		/// cache.
		/// </summary>
		public GetAccountInvoicingDataContract.OutputData GetAccountInvoicingData(long portId, DateTime dateFrom, DateTime dateTo,
			string clientAccountNumber, bool isCCAuthorized, bool isMonthlyCreditCardAC)
		{
			var contract = new GetAccountInvoicingDataContract()
			{
				PortId = portId,
				DateFrom = dateFrom,
				DateTo = dateTo,
				ClientAccountNumber = clientAccountNumber,
				IsCCAuthorized = isCCAuthorized,
				IsMonthlyCreditCardAC = isMonthlyCreditCardAC
			};

			var result = GetDataFromDataProvider<GetAccountInvoicingDataContract.OutputData>(contract);

			// list internal reference
			CommonCacheHelper.FillReferences(result.InvoiceList);
			return result;
		}

		/// <summary>
		/// Returns the server's AffectedId as received, which may be null.
		/// </summary>
		public long? ReverseClientInvoice(long id, string invoiceNo, long refClient)
		{
			var contract = new ReverseClientInvoiceContract()
				{
					Id = id,
					InvoiceNo = invoiceNo,
					RefClient = refClient
				};
			var result = GetDataFromDataProvider<ReverseClientInvoiceContract.OutputData>(contract);

			return result.AffectedId;
		}

		/// <summary>
		/// Same flow as GetAccountInvoicingData without the client account and card flags.
		/// </summary>
		public GetContractorInvoicingDataContract.OutputData GetContractorInvoicingData(long portId, DateTime dateFrom, DateTime dateTo)
		{
			var contract = new GetContractorInvoicingDataContract()
			{
				PortId = portId,
				DateFrom = dateFrom,
				DateTo = dateTo
			};

			var result = GetDataFromDataProvider<GetContractorInvoicingDataContract.OutputData>(contract);

			// list internal reference
			CommonCacheHelper.FillReferences(result.InvoiceList);
			return result;
		}

		/// <summary>
		/// Only LastPayRunNumber is taken from the output; the rest is dropped.
		/// </summary>
		public PayRunNo GetLatestRCTIPayRunByPort(long portId)
		{
			var contract = new GetLatestRCTIPayRunByPortContract()
			{
				PortId = portId
			};

			var result = GetDataFromDataProvider<GetLatestRCTIPayRunByPortContract.OutputData>(contract);
			return result.LastPayRunNumber;
		}

		/// <summary>
		/// portId goes into RefPort and latestPayRun into PayRunNumber; the returned int is the row
		/// count the server reports.
		/// </summary>
		public int ReverseRCTIbyPayRun(long portId, long latestPayRun)
		{
			var contract = new ReverseRCTIbyPayRunContract()
			{
				RefPort = portId,
				PayRunNumber = latestPayRun
			};
			var result = GetDataFromDataProvider<ReverseRCTIbyPayRunContract.OutputData>(contract);
			return result.TotalRowsAffected;

		}

		/// <summary>
		/// Month and year are forwarded without range checks, so any validation happens on the
		/// server.
		/// </summary>
		public GetInvoiceGenerationPreviewContract.OutputData GetInvoiceGenerationPreview(long portId, int month, int year)
		{
			var contract = new GetInvoiceGenerationPreviewContract()
			{
				PortId = portId,
				Month = month,
				Year = year
			};

			return GetDataFromDataProvider<GetInvoiceGenerationPreviewContract.OutputData>(contract);
		}

		/// <summary>
		/// Parameters use capitalised names but are plain arguments copied into the contract.
		/// </summary>
		public GetContractorInvoiceGenerationPreviewContract.OutputData GetContractorInvoiceGenerationPreview(long PortId, DateTime DateFrom, DateTime DateTo)
		{
			var contract = new GetContractorInvoiceGenerationPreviewContract()
			{
				DateFrom = DateFrom,
				DateTo = DateTo,
				PortId = PortId
			};

			return GetDataFromDataProvider<GetContractorInvoiceGenerationPreviewContract.OutputData>(contract);
		}

		/// <summary>
		/// Reduces the output to its TotalBookings count.
		/// </summary>
		public int GetNonAdminVerifiedBookingCount(long PortId, DateTime DateFrom, DateTime DateTo)
		{
			var contract = new GetNonAdminVerifiedBookingCountContract()
			{
				DateFrom = DateFrom,
				DateTo = DateTo,
				PortId = PortId
			};

			return GetDataFromDataProvider<GetNonAdminVerifiedBookingCountContract.OutputData>(contract).TotalBookings;
		}

		/// <summary>
		/// A null PayRunNumber is sent as null rather than replaced with a default.
		/// </summary>
		public GetPayRunMasterContract.OutputData GetPayRunMaster(long? PayRunNumber)
		{
			var contract = new GetPayRunMasterContract()
			{
				PayRunNumber = PayRunNumber
			};

			return GetDataFromDataProvider<GetPayRunMasterContract.OutputData>(contract);
		}

		/// <summary>
		/// Returns the full save output so callers can read whatever the server sets on it.
		/// </summary>
		public SavePayRunMasterContract.OutputData SavePayRunData(DateTime DateFrom, DateTime DateTo, long RefPort, long PayRunNumber)
		{
			var contract = new SavePayRunMasterContract()
			{
				DateFrom = DateFrom,
				DateTo = DateTo,
				RefPort = RefPort,
				PayRunNumber = PayRunNumber,
			};

			return GetDataFromDataProvider<SavePayRunMasterContract.OutputData>(contract);
		}

		/// <summary>
		/// ContractorID and PayRunNumber are optional and forwarded as null when not given.
		/// </summary>
		public GetContractorSummaryReportContract.OutputData GetContractorSummaryReport(DateTime DateFrom, DateTime DateTo, long PortId, long? ContractorID, long? PayRunNumber)
		{
			var contract = new GetContractorSummaryReportContract()
			{
				DateFrom = DateFrom,
				DateTo = DateTo,
				PortId = PortId,
				ContractorId = ContractorID,
				PayRunNumber = PayRunNumber
			};

			return GetDataFromDataProvider<GetContractorSummaryReportContract.OutputData>(contract);
		}

		/// <summary>
		/// Both ContractorID and bookingID are nullable, so either filter may be left off.
		/// </summary>
		public GetContractorBookingOverviewContract.OutputData GetContractorBookingOverview(DateTime DateFrom, DateTime DateTo, long? ContractorID, long? bookingID)
		{
			var contract = new GetContractorBookingOverviewContract()
			{
				DateFrom = DateFrom,
				DateTo = DateTo,
				ContractorId = ContractorID,
				BookingId = bookingID,
			};

			return GetDataFromDataProvider<GetContractorBookingOverviewContract.OutputData>(contract);
		}

		/// <summary>
		/// Generates one client's invoice for a given month, year and port.
		/// </summary>
		public GenerateInvoicesContract.OutputData GenerateInvoice(int month, int year, long clientId, long portId)
		{
			var contract = new GenerateInvoicesContract()
			{
				Month = month,
				Year = year,
				ClientId = clientId,
				PortId = portId
			};

			var data = GetDataFromDataProvider<GenerateInvoicesContract.OutputData>(contract);

			// The null guard covers both a null output and a missing invoice; the output is
			// returned either way.
			if (data != null && data.Invoice != null)
			{
				// The invoice is resolved from the cache first, then given the booking returned
				// beside it, so code holding only the invoice can reach that booking.
				CommonCacheHelper.FillReferences(data.Invoice);

				// Additional assignment for client invoice summary reference
				data.Invoice.Booking = data.Booking;
			}

			return data;
		}

		/// <summary>
		/// Same flow as GenerateInvoice, but no booking is attached to the invoice afterwards.
		/// </summary>
		public GenerateContractorInvoicesContract.OutputData GenerateContractorInvoice(DateTime DateFrom, DateTime DateTo, long ContractorId, long PayRunNumber)
		{
			var contract = new GenerateContractorInvoicesContract()
			{
				DateFrom = DateFrom,
				DateTo = DateTo,
				ContractorId = ContractorId,
				PayRunNumber = PayRunNumber
			};

			var data = GetDataFromDataProvider<GenerateContractorInvoicesContract.OutputData>(contract);

			if (data != null && data.Invoice != null)
			{
				CommonCacheHelper.FillReferences(data.Invoice);
			}

			return data;
		}

		/// <summary>
		/// Inside this method the name GetPayRunNumber in the new expression and type positions
		/// resolves to the contract type, not to this method.
		/// </summary>
		public GetPayRunNumber.OutputData GetPayRunNumber(long ContractorId)
		{
			var contract = new GetPayRunNumber()
			{
				ContractorId = ContractorId
			};

			return GetDataFromDataProvider<GetPayRunNumber.OutputData>(contract);
		}


		//InvoiceStatus
		public SaveInvoiceStatusContracts.OutputData UpdateInvoiceStatus(long m_InvoiceId, long m_InvoiceStatusId)
		{
			// Sends just the two ids; the output is returned unchanged.
			var contract = new SaveInvoiceStatusContracts()
			{
				InvoiceId = m_InvoiceId,
				InvoiceStatusId = m_InvoiceStatusId
			};

			return GetDataFromDataProvider<SaveInvoiceStatusContracts.OutputData>(contract);
		}

		//SaveInvoice
		public SaveInvoiceDetailsContract.OutputData SaveInvoiceData(Invoice _Invoice)
		{
			// The whole Invoice object is placed on the contract as given.
			var contract = new SaveInvoiceDetailsContract()
			{
				Invoice = _Invoice
			};

			return GetDataFromDataProvider<SaveInvoiceDetailsContract.OutputData>(contract);
		}

		/// <summary>
		/// strRefCLient is a nullable id despite its prefix and goes into RefClient.
		/// </summary>
		public List<Invoice> GetInvoiceListData(long? strRefCLient, DateTime DateFrom, DateTime DateTo)
		{
			var contract = new GetInvoiceListContract()
			{
				RefClient = strRefCLient,
				DateFrom = DateFrom,
				DateTo = DateTo
			};

			// The guard below only decides whether references are filled; the list is returned as
			// received even when empty.
			var data = GetDataFromDataProvider<GetInvoiceListContract.OutputData>(contract);

			// list internal reference
			if (data != null && data.InvoiceList != null && data.InvoiceList.Count > 0)
			{
				CommonCacheHelper.FillReferences(data.InvoiceList);
			}

			return data.InvoiceList;
		}

		/// <summary>
		/// Both ownerId and ownerDelimitedIds are forwarded; addressOwner tells the server which
		/// kind of owner the ids belong to.
		/// </summary>
		public List<AddressData> GetAddressListByOwner(long? ownerId, string ownerDelimitedIds, AddressOwnerEnum addressOwner)
		{
			var contract = new GetAddressListContract()
			{
				OwnerId = ownerId,
				OwnerDelimitedIds = ownerDelimitedIds,
				AddressOwner = addressOwner
			};
			return GetDataFromDataProvider<GetAddressListContract.OutputData>(contract).AddressList;
		}

		/// <summary>
		/// Returns only the Address member of the output.
		/// </summary>
		public AddressData GetAddress(long addressId, AddressOwnerEnum addressOwner)
		{
			var contract = new GetAddressContract()
			{
				Id = addressId,
				AddressOwner = addressOwner
			};
			return GetDataFromDataProvider<GetAddressContract.OutputData>(contract).Address;
		}

		/// <summary>
		/// Updates the caller's object: after the save, address.Id holds the id the server
		/// returned.
		/// </summary>
		public void SaveAddress(AddressData address, AddressOwnerEnum addressOwner, long ownerId)
		{
			var contract = new SaveAddressContract()
			{
				Address = address,
				AddressOwner = addressOwner,
				OwnerId = ownerId
			};

			// output is read without a null check, so a null output surfaces as an exception on
			// the next line.
			var output = GetDataFromDataProvider<SaveAddressContract.OutputData>(contract);
			address.Id = output.AddressId;
		}

		/// <summary>
		/// Only Id and IsActive are sent, so other changes on the passed address are not saved by
		/// this call; the output is ignored.
		/// </summary>
		public void UpdatePassengerAddress(AddressData passengerAddress)
		{
			var contract = new UpdatePassengerAddress()
			{
				Id = passengerAddress.Id,
				IsActive = passengerAddress.IsActive,
			};

			GetDataFromDataProvider<UpdatePassengerAddress.OutputData>(contract);

		}

		/// <summary>
		/// Same two fields as UpdatePassengerAddress, sent through the client address contract.
		/// </summary>
		public void UpdateClientAddress(AddressData clientAddress)
		{
			var contract = new UpdateClientAddress()
			{
				Id = clientAddress.Id,
				IsActive = clientAddress.IsActive,
			};

			GetDataFromDataProvider<UpdateClientAddress.OutputData>(contract);
		}

		/// <summary>
		/// Sends both suburb objects and returns TotalDistance from the output.
		/// </summary>
		public decimal GetDistance(Suburb fromSuburb, Suburb toSurburb)
		{
			var contract = new GetDistanceContract()
				{
					FromSuburb = fromSuburb,
					ToSuburb = toSurburb
				};

			return GetDataFromDataProvider<GetDistanceContract.OutputData>(contract).TotalDistance;
		}

		/// <summary>
		/// Saves one DVA import row and writes the server's results onto dvaImport.
		/// </summary>
		public void SaveDVAImport(DVAImport dvaImport, Port applicationPort, User appUser, long? refClient, long? refPort)
		{
			var contract = new SaveDVAImportContract()
			{
				DVAImport = dvaImport,
				ApplicationPort = applicationPort,
				AppUser = appUser,
				RefClient = refClient,
				RefPort = refPort
			};
			var data = GetDataFromDataProvider<SaveDVAImportContract.OutputData>(contract);

			// These three write-backs happen before the id check, so the caller sees them even if
			// the exception below is thrown.
			dvaImport.ImportId = data.ImportId;
			dvaImport.ImportBookingNumber = data.ImportBookingNumber;
			dvaImport.ImportUpdateFlag = data.IsUpdate;

			// Only a null or negative ImportId fails: 0 and 15 pass, -1 throws, and the caller
			// gets a generic exception with no server detail.
			if (!data.ImportId.HasValue || data.ImportId.Value < 0)
				throw new Exception("An unknown error has occurred.");
		}

		/// <summary>
		/// BookingNumber is set to null so the lookup is driven by bookingId alone.
		/// </summary>
		public GetBookingContract.OutputData GetBookingForDistanceCalc(long? bookingId)
		{
			var contract = new GetBookingContract()
			{
				BookingId = bookingId,
				BookingNumber = null
			};
			var data = GetDataFromDataProvider<GetBookingContract.OutputData>(contract);
			// With no booking the output is returned as received and no linking takes place.
			if (data.Booking != null)
			{
				// The booking's point list is replaced with a TDList built from the separate
				// BookingPointList returned beside it, then resolved from the cache.
				data.Booking.BookingPointList = new TDList<BookingPoint>(data.BookingPointList);
				CommonCacheHelper.FillReferences(data.Booking.BookingPointList);
				data.Booking.BookingPointList.ForEach(bp =>
				{
					// A point without RefFacility skips facility linking but still gets its
					// booking back-reference below.
					if (bp.RefFacility.HasValue)
					{
						// GetById returning null leaves bp.Facility untouched.
						var facility = data.FacilityList.GetById(bp.RefFacility);
						if (facility != null)
						{
							bp.Facility = facility;
							if (data.FacilityMeetingPointList != null)
							{
								// Several points can share one facility object, so this assignment
								// may repeat with the same filtered list; FindAll gives an empty
								// list when no meeting point matches.
								bp.Facility.FacilityMeetingPoint = data.FacilityMeetingPointList.FindAll(facilityMeetingPoint => facilityMeetingPoint.RefFacility == bp.RefFacility);
							}
						}
					}

					// Links every point back to its parent booking, giving a two-way booking to
					// point graph.
					bp.Booking = data.Booking;
				});
			}
			return data;
		}

		/// <summary>
		/// Same write-back-then-check pattern as SaveDVAImport, for event imports.
		/// </summary>
		public void SaveEventImport(EventImport eventImport, long? refClient, Port applicationPort, User appUser)
		{
			var contract = new SaveEventImportContract()
			{
				EventImport = eventImport,
				RefClient = refClient,
				ApplicationPort = applicationPort,
				AppUser = appUser
			};

			var data = GetDataFromDataProvider<SaveEventImportContract.OutputData>(contract);

			// The id goes into ImportIdx here, not ImportId as on the other import types.
			eventImport.ImportIdx = data.ImportId;
			eventImport.ImportBookingNumber = data.ImportBookingNumber;
			// The server's booking number is copied into both ImportBookingNumber and
			// LannenexReference.
			eventImport.LannenexReference = data.ImportBookingNumber;

			eventImport.ImportUpdateFlag = data.IsUpdate;

			// Same rule as the other importers: null or negative ids throw, zero passes.
			if (!data.ImportId.HasValue || data.ImportId.Value < 0)
				throw new Exception("An unknown error has occurred.");
		}

		/// <summary>
		/// SelectedFields is null, so the field selection is left to the server.
		/// </summary>
		public List<Client> GetClientList(long refPort)
		{
			var contract = new GetClientListContract()
			{
				PortId = refPort,
				SelectedFields = null
			};

			return GetDataFromDataProvider<GetClientListContract.OutputData>(contract).ClientList;
		}

		/// <summary>
		/// The booking import savers below all share one shape: send the import with port and user,
		/// copy id, booking number and update flag back, then throw on a null or negative id.
		/// </summary>
		public void SaveBookingImportJetstarV1(BookingImport bookingImport, Port applicationPort, User appUser)
		{
			var contract = new SaveBookingImportJetstarV1Contract()
			{
				BookingImport = bookingImport,
				ApplicationPort = applicationPort,
				AppUser = appUser
			};

			// Only the contract type differs between the booking import savers, which tells the
			// server which import format to use.
			var data = GetDataFromDataProvider<SaveBookingImportJetstarV1Contract.OutputData>(contract);

			bookingImport.ImportId = data.ImportId;
			bookingImport.ImportBookingNumber = data.ImportBookingNumber;
			bookingImport.ImportUpdateFlag = data.IsUpdate;

			if (!data.ImportId.HasValue || data.ImportId.Value < 0)
				throw new Exception("An unknown error has occurred.");
		}

		/// <summary>
		/// Passive variant of the same import pattern.
		/// </summary>
		public void SaveBookingImportJetstarPassive(BookingImport bookingImport, Port applicationPort, User appUser)
		{
			var contract = new SaveBookingImportJetstarPassiveContract()
			{
				BookingImport = bookingImport,
				ApplicationPort = applicationPort,
				AppUser = appUser
			};

			var data = GetDataFromDataProvider<SaveBookingImportJetstarPassiveContract.OutputData>(contract);

			bookingImport.ImportId = data.ImportId;
			bookingImport.ImportBookingNumber = data.ImportBookingNumber;
			bookingImport.ImportUpdateFlag = data.IsUpdate;

			if (!data.ImportId.HasValue || data.ImportId.Value < 0)
				throw new Exception("An unknown error has occurred.");
		}

		/// <summary>
		/// Same write-back-then-check pattern through the Jetconnect contract.
		/// </summary>
		public void SaveBookingImportJetconnect(BookingImport bookingImport, Port applicationPort, User appUser)
		{
			var contract = new SaveBookingImportJetconnectContract()
			{
				BookingImport = bookingImport,
				ApplicationPort = applicationPort,
				AppUser = appUser
			};

			var data = GetDataFromDataProvider<SaveBookingImportJetconnectContract.OutputData>(contract);

			bookingImport.ImportId = data.ImportId;
			bookingImport.ImportBookingNumber = data.ImportBookingNumber;
			bookingImport.ImportUpdateFlag = data.IsUpdate;

			if (!data.ImportId.HasValue || data.ImportId.Value < 0)
				throw new Exception("An unknown error has occurred.");
		}

		/// <summary>
		/// First of three versioned Dravovex importers, each sent through its own contract type.
		/// </summary>
		public void SaveBookingImportDravovexV1(BookingImport bookingImport, Port applicationPort, User appUser)
		{
			var contract = new SaveBookingImportDravovexV1Contract()
			{
				BookingImport = bookingImport,
				ApplicationPort = applicationPort,
				AppUser = appUser
			};

			var data = GetDataFromDataProvider<SaveBookingImportDravovexV1Contract.OutputData>(contract);

			bookingImport.ImportId = data.ImportId;
			bookingImport.ImportBookingNumber = data.ImportBookingNumber;
			bookingImport.ImportUpdateFlag = data.IsUpdate;

			if (!data.ImportId.HasValue || data.ImportId.Value < 0)
				throw new Exception("An unknown error has occurred.");
		}

		/// <summary>
		/// Version 2 contract; otherwise identical to V1.
		/// </summary>
		public void SaveBookingImportDravovexV2(BookingImport bookingImport, Port applicationPort, User appUser)
		{
			var contract = new SaveBookingImportDravovexV2Contract()
			{
				BookingImport = bookingImport,
				ApplicationPort = applicationPort,
				AppUser = appUser
			};

			var data = GetDataFromDataProvider<SaveBookingImportDravovexV2Contract.OutputData>(contract);

			bookingImport.ImportId = data.ImportId;
			bookingImport.ImportBookingNumber = data.ImportBookingNumber;
			bookingImport.ImportUpdateFlag = data.IsUpdate;

			if (!data.ImportId.HasValue || data.ImportId.Value < 0)
				throw new Exception("An unknown error has occurred.");
		}

		/// <summary>
		/// Version 3 contract; otherwise identical to V1.
		/// </summary>
		public void SaveBookingImportDravovexV3(BookingImport bookingImport, Port applicationPort, User appUser)
		{
			var contract = new SaveBookingImportDravovexV3Contract()
			{
				BookingImport = bookingImport,
				ApplicationPort = applicationPort,
				AppUser = appUser
			};

			var data = GetDataFromDataProvider<SaveBookingImportDravovexV3Contract.OutputData>(contract);

			bookingImport.ImportId = data.ImportId;
			bookingImport.ImportBookingNumber = data.ImportBookingNumber;
			bookingImport.ImportUpdateFlag = data.IsUpdate;

			if (!data.ImportId.HasValue || data.ImportId.Value < 0)
				throw new Exception("An unknown error has occurred.");
		}

		/// <summary>
		/// API variant of the Dravovex import.
		/// </summary>
		public void SaveBookingImportDravovexAPI(BookingImport bookingImport, Port applicationPort, User appUser)
		{
			var contract = new SaveBookingImportDravovexAPIContract()
			{
				BookingImport = bookingImport,
				ApplicationPort = applicationPort,
				AppUser = appUser
			};

			var data = GetDataFromDataProvider<SaveBookingImportDravovexAPIContract.OutputData>(contract);

			bookingImport.ImportId = data.ImportId;
			bookingImport.ImportBookingNumber = data.ImportBookingNumber;
			bookingImport.ImportUpdateFlag = data.IsUpdate;

			// As in every importer here, bookingImport has already been updated when this check
			// throws.
			if (!data.ImportId.HasValue || data.ImportId.Value < 0)
				throw new Exception("An unknown error has occurred.");
		}

		/// <summary>
		/// Virgin V1 contract, same pattern.
		/// </summary>
		public void SaveBookingImportVirginV1(BookingImport bookingImport, Port applicationPort, User appUser)
		{
			var contract = new SaveBookingImportVirginV1Contract()
			{
				BookingImport = bookingImport,
				ApplicationPort = applicationPort,
				AppUser = appUser
			};

			var data = GetDataFromDataProvider<SaveBookingImportVirginV1Contract.OutputData>(contract);

			bookingImport.ImportId = data.ImportId;
			bookingImport.ImportBookingNumber = data.ImportBookingNumber;
			bookingImport.ImportUpdateFlag = data.IsUpdate;

			if (!data.ImportId.HasValue || data.ImportId.Value < 0)
				throw new Exception("An unknown error has occurred.");
		}

		/// <summary>
		/// Virgin V2 contract, same pattern.
		/// </summary>
		public void SaveBookingImportVirginV2(BookingImport bookingImport, Port applicationPort, User appUser)
		{
			var contract = new SaveBookingImportVirginV2Contract()
			{
				BookingImport = bookingImport,
				ApplicationPort = applicationPort,
				AppUser = appUser
			};

			var data = GetDataFromDataProvider<SaveBookingImportVirginV2Contract.OutputData>(contract);

			bookingImport.ImportId = data.ImportId;
			bookingImport.ImportBookingNumber = data.ImportBookingNumber;
			bookingImport.ImportUpdateFlag = data.IsUpdate;

			if (!data.ImportId.HasValue || data.ImportId.Value < 0)
				throw new Exception("An unknown error has occurred.");
		}

		/// <summary>
		/// GSRV1 contract, same pattern.
		/// </summary>
		public void SaveBookingImportGSRV1(BookingImport bookingImport, Port applicationPort, User appUser)
		{
			var contract = new SaveBookingImportGSRV1Contract()
			{
				BookingImport = bookingImport,
				ApplicationPort = applicationPort,
				AppUser = appUser
			};

			var data = GetDataFromDataProvider<SaveBookingImportGSRV1Contract.OutputData>(contract);

			bookingImport.ImportId = data.ImportId;
			bookingImport.ImportBookingNumber = data.ImportBookingNumber;
			bookingImport.ImportUpdateFlag = data.IsUpdate;

			if (!data.ImportId.HasValue || data.ImportId.Value < 0)
				throw new Exception("An unknown error has occurred.");
		}

		/// <summary>
		/// A null bookingId is forwarded as is; the list is returned as received.
		/// </summary>
		public List<BookingChargeDebug> GetBookingChargeDebugList(long? bookingId)
		{
			var contract = new GetBookingChargeDebugListContract()
			{
				BookingId = bookingId
			};

			return GetDataFromDataProvider<GetBookingChargeDebugListContract.OutputData>(contract).BookingChargeDebugList;
		}

		public List<RejectReport> GetRejectReportList()
		{
			// Carries no filters; only the user id stamped by GetDataFromDataProvider is sent.
			var contract = new GetRejectReportListDataContract();

			return GetDataFromDataProvider<GetRejectReportListDataContract.OutputData>(contract).RejectReportList;
		}

		/// <summary>
		/// Uses the supplier email contract but sets all five recipient flags, so the flags, not
		/// the contract name, choose who is emailed.
		/// </summary>
		public void SendBookingEmailToStatus(long? bookingId, bool emailToClient, bool emailToPassenger, bool emailToSupplier,
			bool emailToOther, bool emailToAdmin)
		{
			var contract = new SendBookingEmailToSupplierContract()
			{
				BookingId = bookingId,
				EmailToClient = emailToClient,
				EmailToPassenger = emailToPassenger,
				EmailToSupplier = emailToSupplier,
				EmailToOther = emailToOther,
				EmailToAdmin = emailToAdmin
			};
			// Goes through ExecuteOnDataProvider because nothing is returned to the caller.
			ExecuteOnDataProvider(contract);
		}
	}
}

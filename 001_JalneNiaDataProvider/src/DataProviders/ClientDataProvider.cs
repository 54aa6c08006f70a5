/*
 * Sends requests to a remote service and returns its results for contractors, facilities,
 * dispatch, invoices and lookup lists. Each method fills a request contract, passes it to the
 * inherited GetDataFromDataProvider, or to ExecuteOnDataProvider when no result is read, and reads
 * the matching nested OutputData type. Returned entities are usually passed to
 * CommonCacheHelper.FillReferences, and child rows that arrive as separate flat lists are attached
 * to their parents by matching reference ids. Save methods copy server-assigned values such as ids
 * back onto the object passed in, so callers see them without reloading. Several reads first
 * require SessionParameters.PortId to be set.
 */
using SLib;
using SLib.ProtoTools;
using SLib.WCF.DataProvider;
using System;
using System.Collections.Generic;
using System.Linq;
using JalneNia.CommonClasses;
using JalneNia.WCF.DataProvider;

namespace JalneNia.DataProvider
{
    public abstract partial class ClientDataProvider : BaseDataProvider<IWcfService>
    {

        /// <summary>
        /// Loads maintenance data for the session's port. When no port is selected in the session,
        /// it throws NoNullAllowedException before any request is sent, so callers must set
        /// SessionParameters.PortId first.
        /// </summary>
        public GetContractorMaintenanceDataContract.OutputData GetContractors()
        {
            if (SessionParameters.PortId == null)
                throw new System.Data.NoNullAllowedException("PortId value must not be null");

            GetContractorMaintenanceDataContract dataProviderData = new GetContractorMaintenanceDataContract
            {
                PortId = SessionParameters.PortId.Value,
            };
            return this.GetDataFromDataProvider<GetContractorMaintenanceDataContract.OutputData>(dataProviderData);
        }

        /// <summary>
        /// Fetches contractors for the given port, optionally narrowed to one contractor id. Port
        /// must carry an Id, because Port.Id.Value throws InvalidOperationException when it is
        /// null. Child lists are requested only when loadChildCollections is true.
        /// </summary>
        public List<Contractor> GetContractorList(long? contractorId, bool loadChildCollections, Port Port)
        {

            GetContractorDataContract dataProviderData = new GetContractorDataContract
            {
                ContractorId = contractorId,
                LoadChildCollections = loadChildCollections,
                PortId = Port.Id.Value
            };

            GetContractorDataContract.OutputData outputData = this.GetDataFromDataProvider<GetContractorDataContract.OutputData>(dataProviderData);
            CommonCacheHelper.FillReferences(outputData.ContractorList);

            // A null contractor list from the service becomes a new empty list, so callers can
            // enumerate the result without a null check.
            if (outputData.ContractorList == null)
                return new List<Contractor>();

            // Chauffeur, vehicle and contact lists are attached only when exactly one contractor
            // comes back. For example, asking for contractor 7 with child loading gives one
            // contractor holding those rows; a result with two or more contractors leaves their
            // child lists untouched.
            if (loadChildCollections && outputData.ContractorList.Count == 1)
            {
                Contractor c = outputData.ContractorList[0];
                CommonCacheHelper.FillReferences(outputData.ChauffeurList);
                // Each child list is replaced by an empty list when the response has none, so
                // after this branch the three properties are never null.
                c.ChauffeurList = outputData.ChauffeurList ?? new List<Chauffeur>();
                CommonCacheHelper.FillReferences(outputData.VehicleList);
                c.VehicleList = outputData.VehicleList ?? new List<Vehicle>();
                CommonCacheHelper.FillReferences(outputData.ContactList);
                c.ContactList = outputData.ContactList ?? new List<Contact>();
            }

            return outputData.ContractorList;
        }

        /// <summary>
        /// Writes the id returned by the service onto the same object, so a new contractor gains
        /// its id in place. References are then filled so cached lookups resolve on the saved
        /// instance.
        /// </summary>
        public void SaveContractor(Contractor contractor)
        {
            SaveContractorContract dataProviderData = new SaveContractorContract { Contractor = contractor };

            var outputData = this.GetDataFromDataProvider<SaveContractorContract.OutputData>(dataProviderData);

            contractor.Id = outputData.ContractorId;
            CommonCacheHelper.FillReferences(contractor);
        }

        /// <summary>
        /// The code, port and StartWith flag are passed on unchanged, so how codes are matched is
        /// decided by the service. The vehicle list is returned as received, with no reference
        /// filling, and may be null.
        /// </summary>
        public List<Vehicle> GetVehicleByCode(string code, long portId, bool startWith)
        {
            GetGetVehicleByCodeContract dataProviderData = new GetGetVehicleByCodeContract
            {
                VehicleCode = code,
                PortId = portId,
                StartWith = startWith
            };
            return this.GetDataFromDataProvider<GetGetVehicleByCodeContract.OutputData>(dataProviderData).VehicleList;

        }

        /// <summary>
        /// Either id may be null, which leaves that filter unset in the request.
        /// </summary>
        public GetContractorStandardDeductionContract.OutputData GetContractorStandardDeduction
            (long? contractorStandardDeductionId, long? contractorId)
        {
            GetContractorStandardDeductionContract dataProviderData = new GetContractorStandardDeductionContract
            {
                ContractorStandardDeductionId = contractorStandardDeductionId,
                ContractorId = contractorId,
            };
            var outputData = this.GetDataFromDataProvider<GetContractorStandardDeductionContract.OutputData>(dataProviderData);

            // Each deduction with a RefContractorJournal gets its ContractorJournal object looked
            // up by that id in the shared CommonCache list. Deductions without a reference keep
            // the ContractorJournal they arrived with.
            foreach (ContractorStandardDeduction CSD in outputData.ContractorStandardDeductionList)
            {
                if (CSD.RefContractorJournal.HasValue)
                {
                    CSD.ContractorJournal = CommonCache.GetInstance().ContractorJournalList.GetById(CSD.RefContractorJournal.Value);
                }
            }
            return outputData;
        }

        /// <summary>
        /// Only the id is copied back from the response. Other fields on the deduction stay as the
        /// caller set them.
        /// </summary>
        public void SaveContractorStandardDeduction(ContractorStandardDeduction contractorStandardDeduction)
        {
            SaveContractorStandardDeductionContract dataProviderData = new SaveContractorStandardDeductionContract { ContractorStandardDeduction = contractorStandardDeduction };

            var outputData = this.GetDataFromDataProvider<SaveContractorStandardDeductionContract.OutputData>(dataProviderData);

            contractorStandardDeduction.Id = outputData.ContractorStandardDeductionId;

        }


        /// <summary>
        /// The response is returned as received, without reference filling.
        /// </summary>
        public GetContractorStandardPaymentAndDeductionContract.OutputData
            GetContractorStandardPaymentsAndDecuction(long? contractorId)
        {
            GetContractorStandardPaymentAndDeductionContract dataProviderData = new GetContractorStandardPaymentAndDeductionContract
            {
                ContractorId = contractorId,
            };
            return this.GetDataFromDataProvider<GetContractorStandardPaymentAndDeductionContract.OutputData>(dataProviderData);
        }

        /// <summary>
        /// Both ids are optional filters. The response is returned as received, without reference
        /// filling.
        /// </summary>
        public GetContractorStandardPaymentContract.OutputData
            GetContractorStandardPayments(long? contractorStandardPaymentId, long? contractorId)
        {
            GetContractorStandardPaymentContract dataProviderData = new GetContractorStandardPaymentContract
            {
                ContractorStandardPaymentId = contractorStandardPaymentId,
                ContractorId = contractorId,
            };
            return this.GetDataFromDataProvider<GetContractorStandardPaymentContract.OutputData>(dataProviderData);
        }


        /// <summary>
        /// The service-assigned id is written back onto the payment passed in.
        /// </summary>
        public void SaveContractorStandardPayment(ContractorStandardPayment contractorStandardPayment)
        {

            SaveContractorStandardPaymentContract dataProviderData = new SaveContractorStandardPaymentContract { ContractorStandardPayment = contractorStandardPayment };

            var outputData = this.GetDataFromDataProvider<SaveContractorStandardPaymentContract.OutputData>(dataProviderData);

            contractorStandardPayment.Id = outputData.ContractorStandardPaymentId;

        }

        /// <summary>
        /// A null discountId leaves the filter unset. The response is returned as received.
        /// </summary>
        public GetDiscountContract.OutputData GetDiscount(long? discountId)
        {
            GetDiscountContract dataProviderData = new GetDiscountContract
            {
                DiscountId = discountId,
            };
            return this.GetDataFromDataProvider<GetDiscountContract.OutputData>(dataProviderData);
        }

        /// <summary>
        /// Besides the id, CreatedOn and UpdatedOn are copied from the response, so the caller's
        /// object carries the stored timestamps without a reload.
        /// </summary>
        public void SaveDiscount(Discount discount)
        {

            SaveDiscountContract dataProviderData = new SaveDiscountContract { Discount = discount };

            var outputData = this.GetDataFromDataProvider<SaveDiscountContract.OutputData>(dataProviderData);

            discount.Id = outputData.DiscountId;
            discount.CreatedOn = outputData.CreatedOn;
            discount.UpdatedOn = outputData.UpdatedOn;
            // UserName is built from the session user's first and second names, with a separating
            // space only when both are non-empty. For example, "Ann" and "Lee" give "Ann Lee",
            // while "Ann" with an empty or null second name gives "Ann", because a null argument
            // formats as empty text.
            discount.UserName = string.Format("{0}" +
                (!string.IsNullOrEmpty(SessionParameters.ApplicationUser.FirstName) &&
                !string.IsNullOrEmpty(SessionParameters.ApplicationUser.SecondName) ? " " : string.Empty) + "{1}",
                SessionParameters.ApplicationUser.FirstName, SessionParameters.ApplicationUser.SecondName);

        }

        /// <summary>
        /// regionIds is sent as a single string exactly as given. The bookings, chauffeurs,
        /// messages and vehicles in the response each get their references filled before the result
        /// is returned.
        /// </summary>
        public GetDispatchDataContract.OutputData GetDispatchData(
           long portId, string regionIds, DateTime bookingDateFrom, DateTime bookingDateEnd)
        {

            GetDispatchDataContract dataProviderData = new GetDispatchDataContract
            {
                PortId = portId,
                RegionIds = regionIds,
                BookingDateFrom = bookingDateFrom,
                BookingDateEnd = bookingDateEnd
            };

            var outputData = this.GetDataFromDataProvider<GetDispatchDataContract.OutputData>(dataProviderData);
            CommonCacheHelper.FillReferences(outputData.BookingList);
            CommonCacheHelper.FillReferences(outputData.ChauffeurList);
            CommonCacheHelper.FillReferences(outputData.MessageList);
            CommonCacheHelper.FillReferences(outputData.VehicleList);
            return outputData;
        }

        /// <summary>
        /// The booking ids are joined into one string field with "~" as the delimiter.
        /// bookingIdList must not be null, because ToArray is called on it. Only the booking list
        /// gets its references filled.
        /// </summary>
        public GetDispatchBookingDataContract.OutputData GetDispatchBookingData(long portId, DateTime bookingDateFrom, DateTime bookingDateEnd, IList<long> bookingIdList)
        {
            GetDispatchBookingDataContract dataProviderData = new GetDispatchBookingDataContract
            {
                PortId = portId,                
                BookingDateFrom = bookingDateFrom,
                BookingDateEnd = bookingDateEnd,
                BookingIds = GlobalTools.GetDelimitedList(bookingIdList.ToArray(), "~")
            };

            var outputData = this.GetDataFromDataProvider<GetDispatchBookingDataContract.OutputData>(dataProviderData);
            CommonCacheHelper.FillReferences(outputData.BookingList);
            return outputData;
        }

        /// <summary>
        /// The status ids are sent as one "~"-delimited string, and the array must not be null.
        /// Returned bookings get their references filled.
        /// </summary>
        public GetDispatchBookingListDataContract.OutputData GetDispatchBookingList(long vehicleId, long[] bookingStatusIdList, DateTime bookingDate)
        {
            GetDispatchBookingListDataContract dataProviderData = new GetDispatchBookingListDataContract
            {
                VehicleId = vehicleId,
                BookingStatusIdList = GlobalTools.GetDelimitedList(bookingStatusIdList, "~"),
                BookingDate = bookingDate,
            };

            var outputData = this.GetDataFromDataProvider<GetDispatchBookingListDataContract.OutputData>(dataProviderData);
            CommonCacheHelper.FillReferences(outputData.BookingList);
            return outputData;
        }

        /// <summary>
        /// Information for a single booking is returned as received, with no reference filling.
        /// </summary>
        public GetDispatchBookingInfoDataContract.OutputData GetDispatchBookingInfo(long bookingId)
        {
            GetDispatchBookingInfoDataContract dataProviderData = new GetDispatchBookingInfoDataContract
            {
                BookingId = bookingId,
            };

            return this.GetDataFromDataProvider<GetDispatchBookingInfoDataContract.OutputData>(dataProviderData);
        }

        /// <summary>
        /// The session-port check must pass before the request is built, yet the request carries
        /// the optional portId argument, which may be null.
        /// </summary>
        public GetStudentFacilityDataContract.OutputData GetStudentFacilityData(
           long? portId = null, long? bookingPointType = null, long? refClient = null)
        {
            if (SessionParameters.PortId == null)
                throw new System.Data.NoNullAllowedException("PortId value must not be null");

            GetStudentFacilityDataContract dataProviderData = new GetStudentFacilityDataContract
            {
                PortId = portId,
                BookingPointType = bookingPointType,
                RefClient = refClient,
            };
            var result = this.GetDataFromDataProvider<GetStudentFacilityDataContract.OutputData>(dataProviderData);

            if (result.FacilityList != null)
            {
                CommonCacheHelper.FillReferences(result.FacilityList);
            }
            // Each facility receives the parking rows whose RefFacility equals its Id. A facility
            // with no matching rows gets an empty list. The filter scans all parking rows for each
            // facility, so work grows with facilities times parking rows.
            if (result.FacilityParkingList != null)
            {
                foreach (Facility facilty in result.FacilityList)
                {
                    facilty.FacilityParkingList = result.FacilityParkingList.Where(facilityParking => facilityParking.RefFacility == facilty.Id).ToList();
                }
            }

            return result;
        }

        /// <summary>
        /// This method uses the same session-port guard and request shape as
        /// GetStudentFacilityData. Only the facility list gets its references filled; no parking or
        /// meeting points are attached.
        /// </summary>
        public GetCrewPortalFacilityDataContract.OutputData GetCrewPortalFacilityData(
          long? portId = null, long? bookingPointType = null, long? refClient = null)
        {
            if (SessionParameters.PortId == null)
                throw new System.Data.NoNullAllowedException("PortId value must not be null");

            GetCrewPortalFacilityDataContract dataProviderData = new GetCrewPortalFacilityDataContract
            {
                PortId = portId,
                BookingPointType = bookingPointType,
                RefClient = refClient,
            };
            var result = this.GetDataFromDataProvider<GetCrewPortalFacilityDataContract.OutputData>(dataProviderData);

            if (result.FacilityList != null)
            {
                CommonCacheHelper.FillReferences(result.FacilityList);
            }
            
            return result;
        }

        /// <summary>
        /// Meeting points and parking rows are attached per facility by RefFacility. Parking is
        /// attached only inside the meeting-point check, so it is skipped when the response carries
        /// no meeting-point list.
        /// </summary>
        public GetFacilityMaintenanceDataContract.OutputData GetFacilityMaintenanceData(long? portId = null)
        {
            if (SessionParameters.PortId == null)
                throw new System.Data.NoNullAllowedException("PortId value must not be null");

            GetFacilityMaintenanceDataContract dataProviderData = new GetFacilityMaintenanceDataContract
            {
                PortId = portId,
            };
            var result = this.GetDataFromDataProvider<GetFacilityMaintenanceDataContract.OutputData>(dataProviderData);

            if (result.FacilityList != null)
            {
                CommonCacheHelper.FillReferences(result.FacilityList);

                if (result.FacilityMeetingPointList != null)
                {
                    foreach (Facility facilty in result.FacilityList)
                    {
                        facilty.FacilityMeetingPoint = result.FacilityMeetingPointList.Where(facilityMeetingPoint => facilityMeetingPoint.RefFacility == facilty.Id).ToList();
                        if (result.FacilityParkingList != null)
                        {
                            facilty.FacilityParkingList = result.FacilityParkingList.Where(facilityParking => facilityParking.RefFacility == facilty.Id).ToList();
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// loadListTypes is passed through unchanged and defaults to null. Facilities, meeting
        /// points and parking rows are then linked in both directions. Suburbs and contacts get
        /// their references filled whether or not any facility came back.
        /// </summary>
        public GetFacilityDataContract.OutputData GetFacilityData(long? facilityId, List<Type> loadListTypes = null)
        {

            GetFacilityDataContract dataProviderData = new GetFacilityDataContract
            {
                FacilityId = facilityId,
                LoadListTypes = loadListTypes,
            };
            var result = this.GetDataFromDataProvider<GetFacilityDataContract.OutputData>(dataProviderData);
            if (result.FacilityList != null)
            {
                CommonCacheHelper.FillReferences(result.FacilityList);
                if (result.FacilityList.Count > 0)
                {
                    if (result.FacilityMeetingPointList != null)
                    {
                        foreach (Facility facilty in result.FacilityList)
                        {
                            facilty.FacilityMeetingPoint = result.FacilityMeetingPointList.Where(facilityMeetingPoint => facilityMeetingPoint.RefFacility == facilty.Id).ToList();
                        }
                    }
                    if (result.FacilityParkingList != null)
                    {
                        CommonCacheHelper.FillReferences(result.FacilityParkingList);
                        foreach (FacilityParking fp in result.FacilityParkingList)
                        {
                            // Each parking row gets a back-reference to its owning facility, found
                            // by matching Id to RefFacility. Find returns null when no returned
                            // facility matches.
                            fp.Facility = result.FacilityList.Find(delegate (Facility o) { return o.Id == fp.RefFacility; });
                        }
                        foreach (Facility facilty in result.FacilityList)
                        {
                            // After this loop, facility and parking objects point at each other,
                            // which lets code walk from either side.
                            facilty.FacilityParkingList = result.FacilityParkingList.Where(facilityParking => facilityParking.RefFacility == facilty.Id).ToList();
                        }
                    }
                }
            }
            CommonCacheHelper.FillReferences(result.SuburbList);
            CommonCacheHelper.FillReferences(result.ContactList);
            return result;
        }

        /// <summary>
        /// The meeting points and parking list are read from the facility's own properties and
        /// saved with it. They must therefore be attached beforehand, for example by
        /// GetFacilityData. Only the facility id is copied back afterwards.
        /// </summary>
        public void SaveFacility(Facility facility)
        {
            SaveFacilityContract dataProviderData = new SaveFacilityContract
            {
                Facility = facility,
                FacilityMeetingPoint = facility.FacilityMeetingPoint,
                FacilityParkingList = facility.FacilityParkingList
            };

            var outputData = this.GetDataFromDataProvider<SaveFacilityContract.OutputData>(dataProviderData);

            facility.Id = outputData.FacilityId;
            CommonCacheHelper.FillReferences(facility);
        }

        /// <summary>
        /// Does the same work as GetFacilityMaintenanceData but skips the session-port check, so it
        /// can run when no port is selected in the session.
        /// </summary>
        public GetFacilityMaintenanceDataContract.OutputData GetFacilityMaintenanceDataWebPortal(long? portId = null)
        {

            GetFacilityMaintenanceDataContract dataProviderData = new GetFacilityMaintenanceDataContract
            {
                PortId = portId,
            };
            var result = this.GetDataFromDataProvider<GetFacilityMaintenanceDataContract.OutputData>(dataProviderData);

            if (result.FacilityList != null)
            {
                CommonCacheHelper.FillReferences(result.FacilityList);

                if (result.FacilityMeetingPointList != null)
                {
                    foreach (Facility facilty in result.FacilityList)
                    {
                        facilty.FacilityMeetingPoint = result.FacilityMeetingPointList.Where(facilityMeetingPoint => facilityMeetingPoint.RefFacility == facilty.Id).ToList();
                        if (result.FacilityParkingList != null)
                        {
                            facilty.FacilityParkingList = result.FacilityParkingList.Where(facilityParking => facilityParking.RefFacility == facilty.Id).ToList();
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Sends an empty request, meaning no filters are set. Returned flights get their
        /// references filled.
        /// </summary>
        public List<Flight> GetFlightList()
        {
            GetFlightListDataContract dataProviderData = new GetFlightListDataContract();
            GetFlightListDataContract.OutputData outputData = this.GetDataFromDataProvider<GetFlightListDataContract.OutputData>(dataProviderData);
            CommonCacheHelper.FillReferences(outputData.FlightList);
            return outputData.FlightList;
        }

        /// <summary>
        /// The mapping list is returned as received, with no reference filling.
        /// </summary>
        public List<Mapping> GetMappingList()
        {
            GetMappingListDataContract dataProviderData = new GetMappingListDataContract();
            return this.GetDataFromDataProvider<GetMappingListDataContract.OutputData>(dataProviderData).MappingList;
        }

        /// <summary>
        /// Ports get their references filled before the list is returned.
        /// </summary>
        public List<Port> GetPortList()
        {
            GetPortListDataContract dataProviderData = new GetPortListDataContract();
            GetPortListDataContract.OutputData outputData = this.GetDataFromDataProvider<GetPortListDataContract.OutputData>(dataProviderData);
            CommonCacheHelper.FillReferences(outputData.PortList);
            return outputData.PortList;
        }

        /// <summary>
        /// The airline list is returned as received, with no reference filling.
        /// </summary>
        public List<Airline> GetAirlineList()
        {
            GetAirlineListDataContract dataProviderData = new GetAirlineListDataContract();
            return this.GetDataFromDataProvider<GetAirlineListDataContract.OutputData>(dataProviderData).AirlineList;
        }

        #region helper methods
        /// <summary>
        /// Each byte array holds a serialized List&lt;T&gt;. The arrays are deserialized and
        /// concatenated in order, so arrays holding 3 and 2 items give 5 items. A null input
        /// returns an empty list, and passing false for fillReferences skips the cache lookup step.
        /// </summary>
        protected List<T> GetList<T>(List<byte[]> byteArrayList, bool fillReferences = true)
        {
            List<T> retVal = new List<T>();

            if (byteArrayList == null)
            {
                return retVal;
            }

            foreach (byte[] byteArray in byteArrayList)
            {
                retVal.AddRange(SerializeTools.GetDeserializedObject<List<T>>(byteArray));
            }

            if (fillReferences)
            {
                CommonCacheHelper.FillReferences(retVal);
            }

            return retVal;
        }
        #endregion



        /// <summary>
        /// All three filters are sent as given, and clientId may be null. Only the invoice list in
        /// the response gets its references filled.
        /// </summary>
        public GetInvoiceAdjustmentDataContract.OutputData GetInvoiceAdjustmentData(long? clientId,string InvoiceNumber,string accountNumber)
        {
            GetInvoiceAdjustmentDataContract dataProviderData = new GetInvoiceAdjustmentDataContract
            {
                ClientId = clientId,
                InvoiceNumber = InvoiceNumber,
                AccountNumber = accountNumber
            };

            var outputData = this.GetDataFromDataProvider<GetInvoiceAdjustmentDataContract.OutputData>(dataProviderData);
            CommonCacheHelper.FillReferences(outputData.InvoiceList);
            return outputData;
        }

        /// <summary>
        /// Both the id and the adjustment number come back from the service and are written onto
        /// the object passed in, so callers can show the assigned number straight away.
        /// </summary>
        public void SaveInvoiceAdjustment(InvoiceAdjustment invoiceAdjustment)
        {

            SaveInvoiceAdjustmentContract dataProviderData = new SaveInvoiceAdjustmentContract
            {
                InvoiceAdjustment = invoiceAdjustment
            };

            var outputData = this.GetDataFromDataProvider<SaveInvoiceAdjustmentContract.OutputData>(dataProviderData);
            invoiceAdjustment.Id = outputData.InvoiceAdjustmentId;
            invoiceAdjustment.AdjustmentNumber = outputData.InvoiceAdjustmentNumber;

        }

        /// <summary>
        /// Sends an empty request and returns the settings response as received.
        /// </summary>
        public GetMessangerSettingsContract.OutputData GetMessengerSettings()
        {
            GetMessangerSettingsContract dataProviderData = new GetMessangerSettingsContract();
            return this.GetDataFromDataProvider<GetMessangerSettingsContract.OutputData>(dataProviderData);
        }

        /// <summary>
        /// Nothing is read back, so ExecuteOnDataProvider is used instead of
        /// GetDataFromDataProvider. The owner's Type is sent alongside its id, and the password
        /// text is passed on as given.
        /// </summary>
        public void SavePassword(long passwordOwnerId, string password, Type passwordOwnerType, bool isOnlineBookingPwd = false)
        {
            DataExchangeContract dataProviderData = new SavePasswordContract
            {
                OwnerId = passwordOwnerId,
                Password = password,
                PasswordOwnerType = passwordOwnerType,
                IsOnlineBookingPwd = isOnlineBookingPwd
            };
            this.ExecuteOnDataProvider(dataProviderData);
        }

        /// <summary>
        /// Nothing is read back, so ExecuteOnDataProvider is used. The mobile number is sent
        /// unchanged for the given owner id.
        /// </summary>
        public void SaveContactMobileNo(long OwnerId, string mobileno)
        {
            DataExchangeContract dataProviderData = new SaveMobileNoContract
            {
                OwnerId = OwnerId,
                MobileNo = mobileno,
            };
            this.ExecuteOnDataProvider(dataProviderData);
        }

        /// <summary>
        /// A null clientId leaves the filter unset. Returned passengers get their references
        /// filled.
        /// </summary>
        public List<Passenger> GetPassengerByClient(long? clientId) {

            GetPassengerByClientContract dataProviderData = new GetPassengerByClientContract
            {
                ClientId = clientId
            };

            var outputData = this.GetDataFromDataProvider<GetPassengerByClientContract.OutputData>(dataProviderData);
            CommonCacheHelper.FillReferences(outputData.PassengerList);
            return outputData.PassengerList;

        }


        /// <summary>
        /// A null clientId leaves the filter unset. Returned contacts get their references filled
        /// before the list is returned.
        /// </summary>
        public List<Contact> GetContactsByClient(long? clientId)
        {
            GetContactDataContract dataProviderData = new GetContactDataContract
            {
                ClientId = clientId
            };

            var outputData = this.GetDataFromDataProvider<GetContactDataContract.OutputData>(dataProviderData);
            CommonCacheHelper.FillReferences(outputData.ContactList);
            return outputData.ContactList;
        }
    }
}

/*
 * Client-side wrappers around the data-provider service for bookings, cash receipts, condition
 * groups, chauffeurs, clients and search windows. Each method copies its arguments into a request
 * contract object and sends it through GetDataFromDataProvider, typed by that contract's nested
 * OutputData, or through ExecuteOnDataProvider when no reply is read. Many then post-process the
 * reply: CommonCacheHelper.FillReferences is run on returned entities, child lists are linked back
 * to their parents, and ids or numbers issued by the server are copied onto the entity the caller
 * passed in. The shared inputs are the session port id read from SessionParameters and the port
 * list in m_CommonCache. Only GetValetOverviewFilterData catches exceptions, and it logs and
 * rethrows; every other method lets failures reach the caller.
 */
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;
using JalneNia.WCF.DataProvider;
using System;
using System.Collections.Generic;


namespace JalneNia.DataProvider
{
    public abstract partial class ClientDataProvider: BaseDataProvider<IWcfService>
    {
        /// <summary>
        /// Builds the valet overview filter request for the port held in the session parameters and
        /// returns the service reply unchanged.
        /// </summary>
        public GetValetOverviewFilterDataContract.OutputData GetValetOverviewFilterData()
        {
            // The catch exists only to write the exception to m_Log; the bare throw rethrows it
            // with its stack trace, so callers still see the failure.
            try
            {
                var input = new GetValetOverviewFilterDataContract()
                {
                    PortId = SessionParameters.PortId.Value
                };
                var operationResult = GetDataFromDataProvider<GetValetOverviewFilterDataContract.OutputData>(input);
                return operationResult;
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                throw;
            }
        }


        #region BookingPoint
        /// <summary>
        /// Loads one booking point by id and runs FillReferences on it before returning the whole
        /// reply object.
        /// </summary>
        public GetBookingPointContract.OutputData GetBookingPoint(long bookingPointId)
        {
            var input = new GetBookingPointContract()
            {
                BookingPointId = bookingPointId
            };
            var result = GetDataFromDataProvider<GetBookingPointContract.OutputData>(input);
            CommonCacheHelper.FillReferences(result.BookingPoint);
            return result;
        }

        /// <summary>
        /// Returns only the booking point list from the reply, after FillReferences has been run on
        /// it.
        /// </summary>
        public List<BookingPoint> GetBookingPointList(long bookingId)
        {
            var input = new GetBookingPointListContract()
            {
                BookingId = bookingId
            };
            var result = GetDataFromDataProvider<GetBookingPointListContract.OutputData>(input);
            CommonCacheHelper.FillReferences(result.BookingPointList);
            return result.BookingPointList;
        }

        /// <summary>
        /// After the save, the id returned by the service is written onto the object passed in, so
        /// a new booking point gets its id and the caller can keep using the same instance.
        /// </summary>
        public void SaveBookingPoint(BookingPoint bookingPoint)
        {
            var input = new SaveBookingPointContract()
            {
                BookingPoint = bookingPoint
            };

            var response = GetDataFromDataProvider<SaveBookingPointContract.OutputData>(input);
            bookingPoint.Id = response.BookingPointId;
        }

        #endregion

        #region CashReceipt


        /// <summary>
        /// Fetches a client's invoices and cash receipts in one call, then joins the flat lists in
        /// the reply on the client side: payments are attached to invoices, and narrations to
        /// receipts.
        /// </summary>
        public GetRegisteredAccountPaymentDataContract.OutputData GetRegisteredAccountPaymentData(long? clientId, string InvoiceNumber, string accountNumber, DateTime dateFrom, DateTime? dateTo, bool isAllocatedReceipts)
        {
            var input = new GetRegisteredAccountPaymentDataContract()
            {
                ClientId = clientId,
                InvoiceNumber = InvoiceNumber,
                AccountNumber = accountNumber,
                FromDate = dateFrom,
                ToDate = dateTo,
                IsAllocatedReceipts = isAllocatedReceipts,
            };
            var result = GetDataFromDataProvider<GetRegisteredAccountPaymentDataContract.OutputData>(input);
            CommonCacheHelper.FillReferences(result.Client);
            CommonCacheHelper.FillReferences(result.InvoiceList);
            CommonCacheHelper.FillReferences(result.CashReceiptList);

            // Payments are attached only when both lists exist and at least one payment came back;
            // otherwise each invoice's InvoicePayment is left as the reply delivered it.
            if (result.InvoiceList != null && result.InvoicePaymentList != null && result.InvoicePaymentList.Count > 0)
            {
                result.InvoiceList.ForEach(obj =>
                {
                    // FindAll gives each invoice a new list of the payments whose RefInvoice
                    // equals its Id, or an empty list when none match. Example: invoice Id 5 with
                    // payments referencing 5, 7 and 5 ends up with the two payments that reference
                    // 5.
                    obj.InvoicePayment = result.InvoicePaymentList.FindAll(ipl =>
                    {
                        return ipl.RefInvoice == obj.Id;
                    });
                });
            }

            if (result.CashReceiptList != null && result.CashReceiptList.Count > 0)
            {
                result.CashReceiptList.ForEach(cr =>
                {
                    // Only receipts that reference a standard narration are looked up; Find leaves
                    // StandardNarration null when no narration in StandardNarrationList has that
                    // Id.
                    if (cr.RefStandardNarration != null)
                    {
                        cr.StandardNarration = result.StandardNarrationList.Find(obj => { return obj.Id == cr.RefStandardNarration; });
                    }
                });
            }
            return result;
        }

        /// <summary>
        /// Reports success as a non-null CashReceiptId in the reply; any other outcome of the call
        /// yields false unless it throws.
        /// </summary>
        public bool CancelCashReceipt(long cashReceiptId)
        {
            var input = new CancelCashReceiptContract()
            {
                CashReceiptId = cashReceiptId
            };

            var result = GetDataFromDataProvider<CancelCashReceiptContract.OutputData>(input);
            return result.CashReceiptId != null;
        }

        /// <summary>
        /// Only the invoice list in the reply goes through FillReferences; the rest of the reply is
        /// returned as delivered.
        /// </summary>
        public GetCashReceiptsDataContract.OutputData GetCashReceiptsData(long? clientId, string InvoiceNumber, string accountNumber)
        {
            var input = new GetCashReceiptsDataContract()
            {
                ClientId = clientId,
                InvoiceNumber = InvoiceNumber,
                AccountNumber = accountNumber
            };

            var result = GetDataFromDataProvider<GetCashReceiptsDataContract.OutputData>(input);
            CommonCacheHelper.FillReferences(result.InvoiceList);
            return result;
        }

        /// <summary>
        /// Passes all filters through to the service and returns the history reply without
        /// post-processing.
        /// </summary>
        public GetClientHistoryDataContract.OutputData GetClientHistory(long? clientId, string InvoiceNumber, string accountNumber, string adjustmentNumber, string cashReceiptNumber, DateTime dateFrom, DateTime dateTo)
        {
            var input = new GetClientHistoryDataContract()
            {
                ClientId = clientId,
                InvoiceNumber = InvoiceNumber,
                AccountNumber = accountNumber,
                AdjustmentNumber = adjustmentNumber,
                CashReceiptNumber = cashReceiptNumber,
                DateFrom = dateFrom,
                DateTo = dateTo,
            };
            var result = GetDataFromDataProvider<GetClientHistoryDataContract.OutputData>(input);
            return result;
        }

        /// <summary>
        /// The dateFrom argument is sent as the contract's DatePaid field.
        /// </summary>
        public GetCashReceiptsCancellationDataContract.OutputData GetPaymentCancellationData(string accountNumber,
            DateTime datefrom, string moduleType)
        {
            var input = new GetCashReceiptsCancellationDataContract()
            {
                AccountNumber = accountNumber,
                DatePaid = datefrom,
                ModuleType = moduleType
            };

            var result = GetDataFromDataProvider<GetCashReceiptsCancellationDataContract.OutputData>(input);
            return result;
        }

        /// <summary>
        /// The receipt object is sent as the contract's paymentsAndAdjustments field, together with
        /// the module type.
        /// </summary>
        public DeletePaymentsAndAdjustmentsContract.OutputData DeleteReceiptsAndAdjustments(AllocatedPayments receipt, string moduleType)
        {
            var input = new DeletePaymentsAndAdjustmentsContract
            {
                paymentsAndAdjustments = receipt,
                ModuleType = moduleType
            };

            var result = GetDataFromDataProvider<DeletePaymentsAndAdjustmentsContract.OutputData>(input);
            return result;
        }


        /// <summary>
        /// Both the new id and the receipt number issued by the service are copied back onto the
        /// caller's receipt, so callers can show the number right after saving.
        /// </summary>
        public void SaveCashReceipt(CashReceipt cashReceipt)
        {
            var input = new SaveCashReceiptContract()
            {
                CashReceipt = cashReceipt
            };

            var response = GetDataFromDataProvider<SaveCashReceiptContract.OutputData>(input);

            cashReceipt.Id = response.CashReceiptId;
            cashReceipt.CashReceiptNumber = response.CashReceiptNumber;
        }

        /// <summary>
        /// Same write-back as SaveCashReceipt, but the request goes through the separate OI cash
        /// receipt contract.
        /// </summary>
        public void SaveOICashReceipt(CashReceipt cashReceipt)
        {
            var input = new SaveOICashReceiptContract()
            {
                CashReceipt = cashReceipt
            };

            var response = GetDataFromDataProvider<SaveOICashReceiptContract.OutputData>(input);

            cashReceipt.Id = response.CashReceiptId;
            cashReceipt.CashReceiptNumber = response.CashReceiptNumber;
        }
        #endregion CashReceipt

        #region ConditionGroup
        /// <summary>
        /// Either filter may be null; the request sends both as given, and the returned group list
        /// goes through FillReferences.
        /// </summary>
        public GetConditionGroupContract.OutputData GetConditionGroup(long? conditionGroupId, long? portId)
        {
            var input = new GetConditionGroupContract()
            {
                ConditionGroupId = conditionGroupId,
                PortId = portId,
            };
            var result = GetDataFromDataProvider<GetConditionGroupContract.OutputData>(input);
            CommonCacheHelper.FillReferences(result.ConditionGroupList);
            return result;
        }

        /// <summary>
        /// Writes the service-assigned id back onto the condition group that was saved.
        /// </summary>
        public void SaveConditionGroup(ConditionGroup conditionGroup)
        {
            var input = new SaveConditionGroupContract()
            {
                ConditionGroup = conditionGroup
            };
            var response = GetDataFromDataProvider<SaveConditionGroupContract.OutputData>(input);
            conditionGroup.Id = response.ConditionGroupId;
        }

        /// <summary>
        /// Writes the service-assigned id back onto the suburb link that was saved.
        /// </summary>
        public void SaveConditionGroupSuburb(ConditionGroupSuburb conditionGroupSuburb)
        {
            var input = new SaveConditionGroupSuburbContract()
            {
                ConditionGroupSuburb = conditionGroupSuburb
            };

            var response = GetDataFromDataProvider<SaveConditionGroupSuburbContract.OutputData>(input);
            conditionGroupSuburb.Id = response.ConditionGroupSuburbId;
        }

        /// <summary>
        /// The ids are passed to the service as one string unchanged; no parsing or checking is
        /// done here.
        /// </summary>
        public void RemoveConditionGroupSuburb(string conditionGroupSuburbIdList)
        {
            var input = new RemoveConditionGroupSuburbContract()
            {
                ConditionGroupSuburbIdList = conditionGroupSuburbIdList
            };
            ExecuteOnDataProvider(input);
        }

        /// <summary>
        /// IsActiveGroupOnly defaults to null and is sent as is; the returned list is not run
        /// through FillReferences.
        /// </summary>
        public List<ConditionGroupSuburb> GetConditionGroupBySuburb(long? suburbId, bool? isActiveGroupOnly = null)
        {
            var input = new GetConditionGroupSuburbContract
            {
                SuburbId = suburbId,
                IsActiveGroupOnly = isActiveGroupOnly,
            };

            var response = GetDataFromDataProvider<GetConditionGroupSuburbContract.OutputData>(input);
            return response.ConditionGroupSuburbList;
        }

        /// <summary>
        /// Reads port.Id.Value, so the port must be non-null and carry an id; it uses the same
        /// contract as GetConditionGroupBySuburb but filters by port and group instead of suburb.
        /// </summary>
        public List<ConditionGroupSuburb> GetConditionGroupSuburb(long? conditionGroupId, Port port)
        {
            var input = new GetConditionGroupSuburbContract()
            {
                PortId = port.Id.Value,
                ConditionGroupId = conditionGroupId
            };

            var result = GetDataFromDataProvider<GetConditionGroupSuburbContract.OutputData>(input);
            return result.ConditionGroupSuburbList;
        }
        #endregion
        #region Chauffeur

        /// <summary>
        /// Only the chauffeur id and the requested list types go into the request; of the returned
        /// data, only the suburb list goes through FillReferences.
        /// </summary>
        public GetChauffeurEditDataContract.OutputData GetChauffeurEditFormData(long? chauffeurId,
            long? contractorId, DateTime? updatedOn, List<Type> loadListTypes)
        {
            var input = new GetChauffeurEditDataContract()
            {
                ChauffeurId = chauffeurId,
                LoadListTypes = loadListTypes
            };

            var result = GetDataFromDataProvider<GetChauffeurEditDataContract.OutputData>(input);
            CommonCacheHelper.FillReferences(result.SuburbList);
            return result;
        }

        /// <summary>
        /// Sends an empty request, so the service receives no filter; the returned list goes
        /// through FillReferences.
        /// </summary>
        public List<Chauffeur> GetChauffeurList()
        {
            var input = new GetChauffeurListDataContract();

            var result = GetDataFromDataProvider<GetChauffeurListDataContract.OutputData>(input);
            CommonCacheHelper.FillReferences(result.ChauffeurList);
            return result.ChauffeurList;
        }

        public List<ZoneRateKey> GetZoneRateKeyList()
        {
            var input = new GetZoneRateKeyListDataContract();

            var result = GetDataFromDataProvider<GetZoneRateKeyListDataContract.OutputData>(input);
            return result.ZoneRateKeyList;
        }

        /// <summary>
        /// FillReferences runs after the new id has been assigned, so the saved chauffeur's
        /// references are filled on the caller's own instance.
        /// </summary>
        public void SaveChauffeur(Chauffeur chauffeur)
        {
            var input = new SaveChauffeurContract()
            {
                Chauffeur = chauffeur,
            };

            var response = GetDataFromDataProvider<SaveChauffeurContract.OutputData>(input);
            chauffeur.Id = response.ChauffeurId;
            CommonCacheHelper.FillReferences(chauffeur);
        }
        /// <summary>
        /// Only the message text, expiry date and port reference are copied into the request, so
        /// any other fields on groupMessage are not sent.
        /// </summary>
        public void SaveChauffeurGroupMessage(ChauffeurGroupMessage groupMessage)
        {
            DataExchangeContract input = new SaveChauffeurGroupMessage
            {
                MessageText = groupMessage.MessageText,
                MessageExpiryDate = groupMessage.MessageExpiryDate,
                RefPort = groupMessage.RefPort,
            };

            ExecuteOnDataProvider(input);
        }

        #endregion

        #region SearchWindow 

        #region Resrvarion Tools
        /// <summary>
        /// Each search method below wraps the caller's filter object in its own search contract and
        /// returns one list from the reply.
        /// </summary>
        public List<Chauffeur> SearchChauffeurForReservation(SearchChauffeurForReservationFilterObject filterObject)
        {
            var input = new SearchChauffeurForReservation()
            {
                FilterObject = filterObject
            };

            var result = GetDataFromDataProvider<SearchChauffeurForReservation.OutputData>(input);
            return result.ChauffeurList;
        }

        public List<CashReceipt> SearchCashReceiptNumber(SearchCashReceiptFilterObject filterObject)
        {
            var input = new SearchCashReceipt()
            {
                FilterObject = filterObject
            };

            var result = GetDataFromDataProvider<SearchCashReceipt.OutputData>(input);
            return result.CashReceiptList;
        }

        public List<Invoice> SearchInvoiceNumber(SearchInvoiceFilterObject filterObject)
        {
            var input = new SearchInvoice()
            {
                FilterObject = filterObject
            };

            var result = GetDataFromDataProvider<SearchInvoice.OutputData>(input);
            return result.InvoiceList;
        }

        /// <summary>
        /// Returns the whole invoice-for-payment reply for one invoice id without post-processing.
        /// </summary>
        public GetInvoiceForPaymentWebContract.OutputData GetInvoiceForPayment(long InvoiceId)
        {
            var input = new GetInvoiceForPaymentWebContract()
            {
                InvoiceId = InvoiceId
            };

            var result = GetDataFromDataProvider<GetInvoiceForPaymentWebContract.OutputData>(input);
            return result;
        }

        public List<Contact> SearchUserForReservation(SearchUserForReservationFilterObject filterObject)
        {
            var input = new SearchUserForReservation()
            {
                FilterObject = filterObject
            };

            var result = GetDataFromDataProvider<SearchUserForReservation.OutputData>(input);
            return result.ContactList;
        }

        #endregion
        #region Client

        /// <summary>
        /// Returns the client reply without FillReferences or linking, unlike GetClient; the
        /// request is built the same way.
        /// </summary>
        public GetClientContract.OutputData GetClientWithoutReference( long? clientId, string clientAccountNumber, bool isLoadContacts = true, bool isLoadPassengers = true, bool isPrimaryContactLoadOnly = false)
        {
            var input = new GetClientContract
            {
                ClientId = clientId,
                ClientAccountNumber = clientAccountNumber,
                IsLoadContacts = isLoadContacts,
                IsLoadPassengers = isLoadPassengers,
            };

            var result = GetDataFromDataProvider<GetClientContract.OutputData>(input);

            return result;
        }

        /// <summary>
        /// Loads a client and optionally its passengers and contacts, then resolves references and
        /// links each child back to the loaded client.
        /// </summary>
        public GetClientContract.OutputData GetClient(long? clientId, string clientAccountNumber, bool isLoadContacts = true, bool isLoadPassengers = true, bool isPrimaryContactLoadOnly = false)
        {
            var input = new GetClientContract
            {
                ClientId = clientId,
                ClientAccountNumber = clientAccountNumber,
                IsLoadContacts = isLoadContacts,
                IsLoadPassengers = isLoadPassengers,
            };

            var result = GetDataFromDataProvider<GetClientContract.OutputData>(input);
            // All post-processing is skipped when no client came back, so passenger and contact
            // lists in such a reply are returned untouched.
            if (result.Client != null)
            {
                CommonCacheHelper.FillReferences(result.Client);
                // Linking follows the same flags that went into the request, so lists that were
                // not asked for are not processed.
                if (isLoadPassengers)
                {
                    CommonCacheHelper.FillReferences(result.PassengerList);
                    if (result.PassengerList != null)
                    {
                        result.PassengerList.ForEach(passenger =>
                        {
                            // Each passenger's Client is set to the same client instance from the
                            // reply, so changes made through one passenger are seen through all of
                            // them.
                            passenger.Client = result.Client;
                        });
                    }
                }

                if (isLoadContacts)
                {
                    CommonCacheHelper.FillReferences(result.ContactList);

                    if (result.ContactList != null)
                    {
                        result.ContactList.ForEach(contact =>
                        {
                            contact.Client = result.Client;
                        });
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Builds the same request as GetClient but returns the reply without FillReferences or
        /// parent links.
        /// </summary>
        public GetClientContract.OutputData GetStudentClient(long? clientId, string clientAccountNumber, bool isLoadContacts = true, bool isLoadPassengers = true, bool isPrimaryContactLoadOnly = false)
        {
            var input = new GetClientContract
            {
                ClientId = clientId,
                ClientAccountNumber = clientAccountNumber,
                IsLoadContacts = isLoadContacts,
                IsLoadPassengers = isLoadPassengers,
            };

            var result = GetDataFromDataProvider<GetClientContract.OutputData>(input);
            return result;
        }



        /// <summary>
        /// PortId is set to null here, while GetClientEditData sends the session port.
        /// </summary>
        public GetClientChargeEditDataContract.OutputData GetClientChargeEditData(long clientId)
        {
            var input = new GetClientChargeEditDataContract()
            {
                ClientId = clientId,
                PortId = null
            };

            var result = GetDataFromDataProvider<GetClientChargeEditDataContract.OutputData>(input);
            return result;
        }

        /// <summary>
        /// Requests edit data for the session port; only the chauffeur and vehicle lists go through
        /// FillReferences.
        /// </summary>
        public GetClientEditDataContract.OutputData GetClientEditData(long? clientId, List<Type> loadListTypes)
        {
            var input = new GetClientEditDataContract()
            {
                ClientId = clientId,
                PortId = SessionParameters.PortId.Value,
                LoadListTypes = loadListTypes
            };

            var result = GetDataFromDataProvider<GetClientEditDataContract.OutputData>(input);
            CommonCacheHelper.FillReferences(result.ChauffeurList);
            CommonCacheHelper.FillReferences(result.VehicleList);
            return result;
        }

        /// <summary>
        /// Returns the logo bytes from the reply as they arrive.
        /// </summary>
        public byte[] GetClientLogo(long clientId)
        {
            // get data from dataprovider
            var input = new GetClientLogoContract()
            {
                ClientId = clientId
            };
            var response = GetDataFromDataProvider<GetClientLogoContract.OutputData>(input);
            return response.clientLogo;
        }

        /// <summary>
        /// Filters stop rates by the session port as well as the client, and resolves references on
        /// the list before returning it.
        /// </summary>
        public List<ClientStopRate> GetClientStopRate(long clientId)
        {
            var input = new GetClientStopRateContract()
            {
                ClientId = clientId,
                PortId = SessionParameters.PortId.Value
            };

            var result = GetDataFromDataProvider<GetClientStopRateContract.OutputData>(input);
            CommonCacheHelper.FillReferences(result.ClientStopRateList);
            return result.ClientStopRateList;
        }

        public List<ClientSundry> GetClientSundryList(long clientId)
        {
            var input = new GetClientSundriesContract()
            {
                ClientId = clientId
            };
            var result = GetDataFromDataProvider<GetClientSundriesContract.OutputData>(input);
            CommonCacheHelper.FillReferences(result.ClientSundriesList);
            return result.ClientSundriesList;
        }

        /// <summary>
        /// A null or empty list returns at once, so no request is sent for it.
        /// </summary>
        public void SaveClientStopRate(List<ClientStopRate> clientStopRateList)
        {
            if (clientStopRateList == null || clientStopRateList.Count == 0) return;

            var input = new SaveClientStopRateContract()
            {
                ClientStopRateList = clientStopRateList
            };
            ExecuteOnDataProvider(input);
        }

        /// <summary>
        /// A client without an id is skipped silently, so for a new client SaveClient must run
        /// first to receive its id before the logo can be stored.
        /// </summary>
        public void SaveClientLogo(Client client)
        {
            if (client == null || client.Id == null) return;
            var input = new SaveClientLogoContract()
            {
                ClientId = client.Id.Value,
                Logo = client.Logo
            };
            ExecuteOnDataProvider(input);
        }

        /// <summary>
        /// Writes the id from the reply back onto the client, which is what lets SaveClientLogo run
        /// for a client that was just created.
        /// </summary>
        public void SaveClient(Client client)
        {
            var input = new SaveClientContract()
            {
                Client = client
            };

            var response = GetDataFromDataProvider<SaveClientContract.OutputData>(input);
            client.Id = response.ClientId;
        }

        /// <summary>
        /// Sends the charge object and reads no reply.
        /// </summary>
        public void SaveClientCharge(ClientChargeObject clientChargeObject)
        {
            var input = new SaveClientChargeContract()
            {
                ClientChargeObject = clientChargeObject
            };

            ExecuteOnDataProvider(input);
        }

        /// <summary>
        /// Returns clients for the reservation search, attaching each client's sundries and port on
        /// the client side.
        /// </summary>
        public List<Client> SearchClientForReservation(ClientSearchForReservationFilterObject filterObject)
        {
            var input = new SearchClientForReservation()
            {
                FilterObject = filterObject
            };

            var result = GetDataFromDataProvider<SearchClientForReservation.OutputData>(input);

            // Both the sundries and the port are assigned only when the reply has a sundry list;
            // with a null ClientSundryList the clients come back without Port filled in.
            if (result.ClientSundryList != null)
            {
                foreach (Client cs in result.ClientList)
                {
                    // FindAll picks the sundries whose RefClient matches the client's Id. Example:
                    // with sundries for clients 3, 3 and 8, client 3 gets two entries and client 4
                    // an empty list.
                    cs.ClientSundryList = result.ClientSundryList.FindAll(o => o.RefClient == cs.Id);
                    // The port is looked up by RefPort in the port list held in m_CommonCache.
                    cs.Port = m_CommonCache.PortList.GetById(cs.RefPort);
                }
            }

            return result.ClientList;
        }

        #endregion SearchWindow 

        #region SchedularPanel

        /// <summary>
        /// Returns the vehicle list from the pre-allocation search reply.
        /// </summary>
        public List<Vehicle> SearchVehicleForPreAllocate(SearchVehicleForPreAllocateFilterObject filterObject)
        {
            var input = new SearchVehicleForPreAllocate()
            {
                FilterObject = filterObject
            };
            var result = GetDataFromDataProvider<SearchVehicleForPreAllocate.OutputData>(input);
            return result.VehicleList;
        }

        /// <summary>
        /// Sends the same SearchVehicleForPreAllocate request as the vehicle search but reads the
        /// chauffeur list from its reply.
        /// </summary>
        public List<Chauffeur> SearchChauffeurForPreAllocate(SearchVehicleForPreAllocateFilterObject filterObject)
        {
            var input = new SearchVehicleForPreAllocate()
            {
                FilterObject = filterObject
            };
            var result = GetDataFromDataProvider<SearchVehicleForPreAllocate.OutputData>(input);
            return result.ChauffeurList;
        }

        #endregion SchedularPanel

        /// <summary>
        /// Wraps the filter in a credit card request and returns the card list from the reply.
        /// </summary>
        public List<CreditCard> SearchCreditCard(GetCreditCardFilterObject filterObject)
        {
            var input = new GetCreditCardDataContract()
            {
                FilterObject = filterObject
            };

            var result = GetDataFromDataProvider<GetCreditCardDataContract.OutputData>(input);
            return result.CreditCardList;

        }

        /// <summary>
        /// Wraps the filter in a pay run number search and returns the resulting list.
        /// </summary>
        public List<PayRunNo> SearchPayRunNo(SearchPayRunNoFilterObject filterObject)
        {
            var input = new SearchPayRunNumber()
            {
                FilterObject = filterObject
            };

            var result = GetDataFromDataProvider<SearchPayRunNumber.OutputData>(input);
            return result.PayRunNoList;
        }

        /// <summary>
        /// A null filter returns null without calling the service.
        /// </summary>
        public List<ClientSearchResult> SearchClients(ClientSearchFilterObject clientSearchFilterObject)
        {
            if (clientSearchFilterObject == null) return null;

            var input = new SearchClientContract()
            {
                ClientSearchFilterObject = clientSearchFilterObject
            };

            var result = GetDataFromDataProvider<SearchClientContract.OutputData>(input);

            // A missing reply or list also yields null rather than an empty list, so callers must
            // check for null.
            if (result == null || result.ClientSearchResultList == null) return null;

            return result.ClientSearchResultList;
        }
        #endregion

        #region Exclusion List
        /// <summary>
        /// The chauffeur ids are sent as one delimited string and are not split or checked here.
        /// </summary>
        public void SaveClientExclusionListOfChauffeurs(long clientId, string exclusionChauffeursDelimitedIDs)
        {
            var input = new SaveClientExclusionChauffeursContract()
            {
                ClientId = clientId,
                ExclusionChauffeursDelimitedIDs = exclusionChauffeursDelimitedIDs
            };

            ExecuteOnDataProvider(input);
        }

        /// <summary>
        /// Same as the chauffeur exclusion save, but for the delimited string of vehicle ids.
        /// </summary>
        public void SaveClientExclusionListOfVehicles(long clientId, string exclusionVehiclesDelimitedIDs)
        {
            var input = new SaveClientExclusionVehiclesContract()
            {
                ClientId = clientId,
                ExclusionVehiclesDelimitedIDs = exclusionVehiclesDelimitedIDs
            };

            ExecuteOnDataProvider(input);
        }
        #endregion

    }
}

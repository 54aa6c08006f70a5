/*
 * Wraps calls to a remote data provider for credit cards, clients, contacts, condition charges,
 * contractors and the shared common cache. Nearly every method follows one path: it builds a
 * request contract from its arguments, sends it with GetDataFromDataProvider (SaveClientSundries
 * uses ExecuteOnDataProvider instead) and then returns the output, copies server-assigned values
 * back onto the entity it was given, or first passes returned objects to
 * CommonCacheHelper.FillReferences. The cache methods share state through m_CommonCache and
 * CommonCache.GetInstance(), and log through m_Log. Some methods also read
 * SessionParameters.PortId.
 */
using System;
using System.Collections.Generic;
using SLib.Logger;
using SLib.WCF;
using SLib.WCF.DataProvider;
using System.Data;
using JalneNia.CommonClasses;
using JalneNia.WCF.DataProvider;
using System.Linq;

namespace JalneNia.DataProvider
{
	public abstract partial class ClientDataProvider : BaseDataProvider<IWcfService>
	{
		#region CREDIT CARD

		/// <summary>
		/// Sends the card to be saved and then changes the caller's CreditCard instance in place,
		/// so callers should read the new Id and CRNNumber from the object they passed in.
		/// </summary>
		public void SaveCreditCard(CreditCard creditCard)
		{
			SaveClientCreditCardContract contract = new SaveClientCreditCardContract()
				{
					CreditCard = creditCard
				};
			var output = GetDataFromDataProvider<SaveClientCreditCardContract.OutputData>(contract);

			// The card's Id is overwritten with the value the provider returns, whether the card
			// was new or already had an Id.
			creditCard.Id				= output.CreditCardId;
			creditCard.CRNNumber		= output.CRNNumber;
		}

		/// <summary>
		/// Sends only the card id, and the method returns nothing to the caller.
		/// </summary>
		public void PurgeCreditCard(long creditCardId)
		{
			PurgeCreditCardContract contract = new PurgeCreditCardContract()
			{
				CreditCardId = creditCardId
			};
			var output = GetDataFromDataProvider<PurgeCreditCardContract.OutputData>(contract);
		}

		/// <summary>
		/// Looks up the refund request by booking id and hands back the provider's object as
		/// received, with no reference filling.
		/// </summary>
		public CreditCardRefundRequest GetCreditCardRefundRequest(long bookingId)
		{
			GetCreditCardRefundRequestContract contract = new GetCreditCardRefundRequestContract()
			{
				BookingId = bookingId
			};
			var output = GetDataFromDataProvider<GetCreditCardRefundRequestContract.OutputData>(contract);

			return output.CreditCardRefundRequest;
		}

		/// <summary>
		/// Both ids are nullable and are passed on unchanged, so the provider decides how a null
		/// card id or passenger id narrows the search. The returned list goes through
		/// FillReferences before it is returned.
		/// </summary>
		public List<CreditCard> GetCreditCardDetail(long? cardId, long? passengerId)
		{
			GetCreditCardDetailContract contract = new GetCreditCardDetailContract()
				{
					Id			 = cardId,
					PassengerId	 = passengerId
				};

			var output = GetDataFromDataProvider<GetCreditCardDetailContract.OutputData>(contract);
            CommonCacheHelper.FillReferences(output.CreditCardList);
            return output.CreditCardList;
		}

		/// <summary>
		/// Same flow as GetCreditCardDetail but keyed by card, client and passenger id, and it
		/// reads ClientCreditCardList from the output.
		/// </summary>
		public List<CreditCard> GetClientCreditCard(long? CardId, long? ClientId, long? PaxID)
		{
			GetClientCreditCardContract contract = new GetClientCreditCardContract()
				{
					CardId = CardId,
					ClientId = ClientId,
					PaxId = PaxID
				};
			var output = GetDataFromDataProvider<GetClientCreditCardContract.OutputData>(contract);
            CommonCacheHelper.FillReferences(output.ClientCreditCardList);
            return output.ClientCreditCardList;
		}

		/// <summary>
		/// Same flow as GetClientCreditCard, but it sends GetClientTempCreditCardContract, so the
		/// result comes from the provider's temporary-card request.
		/// </summary>
		public List<CreditCard> GetClientCreditCardTemp(long? CardId, long? ClientId, long? PaxID)
		{
			GetClientTempCreditCardContract contract = new GetClientTempCreditCardContract()
			{
				CardId = CardId,
				ClientId = ClientId,
				PaxId = PaxID
			};
			var output = GetDataFromDataProvider<GetClientTempCreditCardContract.OutputData>(contract);
			CommonCacheHelper.FillReferences(output.ClientCreditCardList);
			return output.ClientCreditCardList;
		}

		#endregion

		#region CLIENT

		/// <summary>
		/// The password arrives already hashed and is forwarded as given; nothing is hashed here.
		/// The Client from the output is returned without further checks, so the caller must handle
		/// whatever the provider returns for a failed login.
		/// </summary>
		public Client GetValidatedClient(string login, string passwordHash, string accountNumber, bool isEmail)
		{
			GetValidatedClientLoginContract contract = new GetValidatedClientLoginContract
				{
					Login			= login,
					PasswordHash	= passwordHash,
					AccountNumber	= accountNumber,
					IsEmail			= isEmail
				};

			GetValidatedClientLoginContract.OutputData output =
				GetDataFromDataProvider<GetValidatedClientLoginContract.OutputData>(contract);

			return output.Client;
		}

		/// <summary>
		/// Student variant of GetValidatedClient: besides the login fields it forwards email,
		/// mobile, name and date of birth in the same contract and returns output.Client.
		/// </summary>
		public Client GetValidatedClientStudent(string login, string passwordHash, string accountNumber, bool isEmail, string email, string mobileNo, string contactName, DateTime dateofbirth)
		{
			GetValidatedClientLoginContractStudent contract = new GetValidatedClientLoginContractStudent
			{
				Login = login,
				PasswordHash = passwordHash,
				AccountNumber = accountNumber,
				IsEmail = isEmail,
				Email = email,
				Mobile = mobileNo,
				Name = contactName,
				Dateofbirth = dateofbirth
			};

			GetValidatedClientLoginContractStudent.OutputData output =
				GetDataFromDataProvider<GetValidatedClientLoginContractStudent.OutputData>(contract);

			return output.Client;
		}

		/// <summary>
		/// Returns the whole output object rather than one member, so callers read whatever fields
		/// the contract's OutputData exposes.
		/// </summary>
		public GetClientByAccountGroupContract.OutputData GetClientByAccountGroup(string accountGroup, long refPort, long? accountType, long refRegionPort)
		{
			GetClientByAccountGroupContract contract = new GetClientByAccountGroupContract
			{
				AccountGroup = accountGroup,
				RefPort = refPort,
				AccountType = accountType,
				RefRegionPort = refRegionPort
			};

			GetClientByAccountGroupContract.OutputData output =
				GetDataFromDataProvider<GetClientByAccountGroupContract.OutputData>(contract);

			return output;
		}

		/// <summary>
		/// Web login variant that identifies the client by account number and email plus the
		/// password hash, with no separate login name.
		/// </summary>
		public Client GetValidatedClientWeb(string passwordHash, string accountNumber, string email)
		{
			GetValidatedClientLoginWebContract contract = new GetValidatedClientLoginWebContract
				{
					PasswordHash	= passwordHash,
					AccountNumber	= accountNumber,
					Email = email
				};

			GetValidatedClientLoginWebContract.OutputData output =
				GetDataFromDataProvider<GetValidatedClientLoginWebContract.OutputData>(contract);

			return output.Client;
		}

		/// <summary>
		/// Sends the client's id and its ClientSundryList in one call with no output, so nothing is
		/// written back onto the client or its sundries.
		/// </summary>
		public void SaveClientSundries(Client client)
		{
			ExecuteOnDataProvider(new SaveClientSundriesContract
				{
					RefClient			= client.Id,
					ClientSundries		= client.ClientSundryList
				});
		}

		/// <summary>
		/// After the save, the provider-assigned id is copied onto the same ClientBookingFee
		/// instance.
		/// </summary>
		public void SaveClientBookingFee(ClientBookingFee clientBookingFee)
		{
			SaveClientBookingFeeContract contract = new SaveClientBookingFeeContract
				{
					ClientBookingFee = clientBookingFee
				};

			var output = GetDataFromDataProvider<SaveClientBookingFeeContract.OutputData>(contract);

			clientBookingFee.Id = output.ClientBookingFeeId;
		}

		/// <summary>
		/// Sends login, email and account number (as AccNo) and returns the full output for the
		/// caller to inspect.
		/// </summary>
		public VerifyContactContract.OutputData VerifyContactContract(string login, string email, string accountNumber)
		{
			VerifyContactContract contract = new VerifyContactContract
				{
					Login = login,
					Email = email,
					AccNo = accountNumber
				};

			VerifyContactContract.OutputData output =
				GetDataFromDataProvider<VerifyContactContract.OutputData>(contract);

			return output;
		}

		/// <summary>
		/// Checks an email against the given client reference; refClient may be null and is
		/// forwarded as is.
		/// </summary>
		public VerifyContactEmailContract.OutputData VerifyContactEmailContract(long? refClient, string email)
		{
			VerifyContactEmailContract contract = new VerifyContactEmailContract
			{
				RefClient = refClient,
				Email = email
			};

			VerifyContactEmailContract.OutputData output =
				GetDataFromDataProvider<VerifyContactEmailContract.OutputData>(contract);

			return output;
		}

		/// <summary>
		/// Sends VerifyLannenexEmailContract with the account number and email and returns its
		/// output unchanged.
		/// </summary>
		public VerifyLannenexEmailContract.OutputData VerifyAccountEmailContract(string accountNumber, string email)
		{
			VerifyLannenexEmailContract contract = new VerifyLannenexEmailContract
			{
				AccountNumber = accountNumber,
				Email = email
			};

			VerifyLannenexEmailContract.OutputData output =
				GetDataFromDataProvider<VerifyLannenexEmailContract.OutputData>(contract);

			return output;
		}

		/// <summary>
		/// Same inputs as VerifyContactEmailContract but a different contract, and again the raw
		/// output is returned.
		/// </summary>
		public GetContactEmailContract.OutputData GetContactEmailContract(long? refClient, string email)
		{
			GetContactEmailContract contract = new GetContactEmailContract
			{
				RefClient = refClient,
				Email = email
			};

			GetContactEmailContract.OutputData output =
				GetDataFromDataProvider<GetContactEmailContract.OutputData>(contract);

			return output;
		}

		/// <summary>
		/// Loads one client's maintenance data and, when a client comes back, links its passengers,
		/// contacts and booking fees onto the Client object before returning the whole output.
		/// </summary>
		public GetClientMaintenanceDataContract.OutputData GetClientMaintenanceData(long? clientId, string clientAccountNumber, string clientAccountName, bool isLoadZoneRateKey, bool? showOnlyActiveContacts = null, bool? showOnlyActivePassengers = null)
		{
			GetClientMaintenanceDataContract contract = new GetClientMaintenanceDataContract()
				{
					ClientId				= clientId,
					ClientAccountNumber		= clientAccountNumber,
					ClientAccountName       = clientAccountName,
					PortId					= SessionParameters.PortId.Value,
					IsLoadZoneRateKey		= isLoadZoneRateKey,
					ShowOnlyActiveContacts  = showOnlyActiveContacts,
					ShowOnlyActivePassengers = showOnlyActivePassengers
				};

			var result = GetDataFromDataProvider<GetClientMaintenanceDataContract.OutputData>(contract);

			// With no client in the output, the lists are returned as received, with no reference
			// filling and no linking.
			if (result.Client != null)
			{
				CommonCacheHelper.FillReferences(result.Client);

				CommonCacheHelper.FillReferences(result.PassengerList);
				// The passenger list in the output and on the client is the same list object, so
				// later changes through either are seen by both.
				result.Client.PassengerList = result.PassengerList;
				if (result.Client.PassengerList != null)
				{
					// Each passenger gets a back-reference to the loaded client, so code that goes
					// from a passenger to its client reaches this same instance.
					result.Client.PassengerList.ForEach(passenger => passenger.Client = result.Client);
				}

				CommonCacheHelper.FillReferences(result.ContactList);
				result.Client.ContactList = result.ContactList;
				if (result.Client.ContactList != null)
				{
					// Contacts are back-linked the same way as passengers.
					result.Client.ContactList.ForEach(contact => contact.Client = result.Client);
				}

				// Booking fees are attached without FillReferences and without back-references.
				result.Client.ClientBookingFeeList = result.ClientBookingFeeList;
			}

			return result;
		}

		/// <summary>
		/// passengerIds is a single string forwarded unchanged in the contract's PassenegerIds
		/// field; any splitting of several ids is left to the provider.
		/// </summary>
		public GetCreditCardByPassengerContract.OutputData GetCreditCardByPassenger(long? refClient, string passengerIds)
		{
			GetCreditCardByPassengerContract contract = new GetCreditCardByPassengerContract
			{
				RefClient = refClient,
				PassenegerIds = passengerIds
			};
			var output = GetDataFromDataProvider<GetCreditCardByPassengerContract.OutputData>(contract);
			// FillReferences runs only when a list came back, so a null CreditCardList is returned
			// to the caller as null.
			if(output.CreditCardList != null)
			{
				CommonCacheHelper.FillReferences(output.CreditCardList);
			}
			return output;
		}
		#endregion

		#region CHARGE MAINTENANCE

		/// <summary>
		/// Fetches only the tables not yet held in m_CommonCache, adds them to the CommonCache
		/// instance, and then fills references for some table types.
		/// </summary>
		public void LoadCommonCache(IEnumerable<CachedTableEnum> tables)
		{
			// Keeps only tables whose cached list is null. For example, asking for Driver and
			// Contact when Driver is already cached sends a request for Contact alone.
			List<CachedTableEnum> tableList = tables.Where
				(
					table => m_CommonCache.GetCachedList(table) == null
				).ToList();

			// If every requested table is already cached, no request is sent.
			if (tableList.Count == 0)
			{
				return;
			}

			var contract = new GetCommonCacheContract()
			{
				TableList = tableList
			};

			var output = GetDataFromDataProvider<GetCommonCacheContract.OutputData>(contract);

			var commonCache = CommonCache.GetInstance();
			// Every returned list is added to the cache before the second loop runs.
			foreach (var table in output.CacheList.Keys)
			{
				commonCache.Add(table, output.CacheList[table]);
			}

			// This loop runs only after all lists from this response are in the cache, so each
			// fill step below runs with the whole batch already added.
			foreach (var table in output.CacheList.Keys)
			{
				switch (table)
				{
					// Only these six table types get FillReferences; every other table is stored
					// as received.
					case CachedTableEnum.Driver:
					case CachedTableEnum.Passenger:
					case CachedTableEnum.Contact:
					case CachedTableEnum.ConditionCharge:
					case CachedTableEnum.TaxiChit:
					case CachedTableEnum.ClientRankingServiceConfig:
						CommonCacheHelper.FillReferences(commonCache.GetCachedList(table));
						break;

					default:
						break;
				}
			}
		}

		/// <summary>
		/// Refreshes one object in a cached table by id, replacing its data in place when found or
		/// adding it when not.
		/// </summary>
		public void ReloadCommonCacheObject(CachedTableEnum table, long id, bool reloadFullListIfNotExists = true, bool reloadFromDbOnly = false)
		{
			var cachedList = m_CommonCache.GetCachedList(table);
			// No cached list means there is nothing to update in place.
			if (cachedList == null)
			{
				//load full list if flag is set and the requested list does not exist
				if (reloadFullListIfNotExists)
				{
					// The whole table is loaded instead of the single object, and the method
					// returns without requesting the object by id.
					LoadCommonCache(new []{ table });
				}

				return;
			}
            
			var contract = new ReloadCommonCacheObjectContract
				{
					Table			= table,
					ObjectId = id,
					ReloadFromDbOnly = reloadFromDbOnly
				};

			var output = GetDataFromDataProvider<ReloadCommonCacheObjectContract.OutputData>(contract);

			// When the provider returns no output or no object, the cache is left unchanged.
			if (output == null || output.Object == null)
			{
				return;
			}

			var baseObjectNew = output.Object;

			// FindById locates the existing cached instance; updating that instance rather than
			// swapping it keeps other holders of the same object seeing the new values.
			var baseObject = cachedList.FindById(id) as BaseClass;
			if (baseObject != null)
			{
				bool updated = false;

				// The finally block logs even when Update throws; updated then stays false, so a
				// warning is logged and the exception still propagates.
				try
				{
					updated = CommonCacheHelper.Update(baseObject, baseObjectNew);
				}
				finally
				{
					if (updated)
					{
						m_Log.Debug(string.Format("Updated item: {0} [{1}] to {2}", baseObject.Id, baseObject.Description, table));
					}
					else
					{
						m_Log.Warn(string.Format("Could not update Table: [{0}] Obj: [{1}] To: [{2}]", table, baseObject, baseObjectNew));
					}
				}
			}
			else
			{
				// An id not yet in the cached list is added as the new object.
				cachedList.Add(baseObjectNew);
				m_Log.Debug(string.Format("Added new item: {0} [{1}] to {2}", baseObjectNew.Id, baseObjectNew.Description, table));
			}
		}

		/// <summary>
		/// Loads the lists for charge maintenance for the given load type and port.
		/// </summary>
		public GetChargeMaintenanceDataContract.OutputData GetChargeMaintenanceDataContract(Type loadType, Port filterPort)
		{
			GetChargeMaintenanceDataContract contract = new GetChargeMaintenanceDataContract
				{
					Port = filterPort,
					LoadType = loadType
				};
			var output = GetDataFromDataProvider<GetChargeMaintenanceDataContract.OutputData>(contract);

			// Each of the seven returned lists goes through FillReferences before the output is
			// returned.
			CommonCacheHelper.FillReferences(output.ConditionChargeKeyList);
			CommonCacheHelper.FillReferences(output.ConditionGroupList);
			CommonCacheHelper.FillReferences(output.SuburbList);
			CommonCacheHelper.FillReferences(output.RateKeyList);
			CommonCacheHelper.FillReferences(output.ZoneBaseList);
			CommonCacheHelper.FillReferences(output.StopRateList);
			CommonCacheHelper.FillReferences(output.OffloadZoneBaseList);

			return output;
		}
        
		/// <summary>
		/// Loads the data for editing one condition charge.
		/// </summary>
		public GetConditionChargeEditDataContract.OutputData GetConditionChargeEditData(long? conditionChargeId, List<Type> loadListTypes, Port port)
		{
			GetConditionChargeEditDataContract contract = new GetConditionChargeEditDataContract
				{
					ConditionChargeId	= conditionChargeId,
					PortId = port.Id.Value,
					LoadListTypes = loadListTypes
				};

			GetConditionChargeEditDataContract.OutputData output =
				GetDataFromDataProvider<GetConditionChargeEditDataContract.OutputData>(contract);

			// A null conditionChargeId may return no charge, so FillReferences runs on the charge
			// only when one is present; SuburbList is passed to FillReferences in either case.
			if (output.ConditionCharge != null)
			{
				CommonCacheHelper.FillReferences(output.ConditionCharge);
			}

			CommonCacheHelper.FillReferences(output.SuburbList);

			return output;
		}

		/// <summary>
		/// Copies both the provider-assigned id and the UpdatedOn value back onto the saved charge.
		/// </summary>
		public void SaveConditionCharge(ConditionCharge conditionCharge)
		{
			var contract = new SaveConditionChargeContract
				{
					ConditionCharge = conditionCharge
				};

			var output = GetDataFromDataProvider<SaveConditionChargeContract.OutputData>(contract);
			conditionCharge.Id = output.ConditionChargeId;
			conditionCharge.UpdatedOn = output.UpdatedOn;
		}

		/// <summary>
		/// Sends the charge with the suburb-group arguments and writes nothing back onto the
		/// charge, unlike SaveConditionCharge.
		/// </summary>
		public void SaveConditionChargeBySuburbGroup(ConditionCharge conditionCharge, int applyWithSuburb, long groupId)
		{
			var contract = new SaveConditionChargeBySuburbGroupContract
			{
				ConditionCharge = conditionCharge,
				ApplyWithSuburb = applyWithSuburb,
				GroupId = groupId
			};

			var output = GetDataFromDataProvider<SaveConditionChargeBySuburbGroupContract.OutputData>(contract);

		}

		/// <summary>
		/// Requires port.Id to have a value; a null set id is forwarded as is, and the returned
		/// list goes through FillReferences.
		/// </summary>
		public List<ConditionCharge> GetConditionCharge(long? conditionChargeSetId, Port port)
		{
			var contract = new GetConditionChargeContract
				{
					PortId				= port.Id.Value,
					ConditionChargeSetId = conditionChargeSetId
				};

			var output = GetDataFromDataProvider<GetConditionChargeContract.OutputData>(contract);
			CommonCacheHelper.FillReferences(output.ConditionChargeList);
			return output.ConditionChargeList;
		}

		/// <summary>
		/// Sends the load type, key, set and date range in one contract, and the method returns
		/// nothing.
		/// </summary>
		public void CopySetToKey(Type loadType, long keyId, long setId, DateTime startDate, DateTime endDate)
		{
			var contract = new CopyChargeSetToChargeKeyContract
				{
					LoadType	= loadType,
					KeyId		= keyId,
					SetId		= setId,
					StartDate	= startDate,
					EndDate		= endDate
				};

			var output = GetDataFromDataProvider<CopyChargeSetToChargeKeyContract.OutputData>(contract);
		}

		/// <summary>
		/// The first parameter is sent as ConditionChargeKeyId, so it identifies a charge key. Both
		/// ids may be null.
		/// </summary>
		public GetConditionChargeKeyContract.OutputData GetConditionChargeKey(long? conditionChargeId, long? portId)
		{
			var contract = new GetConditionChargeKeyContract
				{
					ConditionChargeKeyId = conditionChargeId,
					PortId = portId
				};

			var output = GetDataFromDataProvider<GetConditionChargeKeyContract.OutputData>(contract);
			CommonCacheHelper.FillReferences(output.ConditionChargeKeyList);
			return output;
		}

		/// <summary>
		/// The key gets its provider-assigned id written back after the save.
		/// </summary>
		public void SaveConditionChargeKey(ConditionChargeKey conditionChargeKey)
		{
			var contract = new SaveConditionChargeKeyContract
				{
					ConditionChargeKey = conditionChargeKey
				};

			var output = GetDataFromDataProvider<SaveConditionChargeKeyContract.OutputData>(contract);

			conditionChargeKey.Id = output.ConditionChargeKeyId;
		}

		/// <summary>
		/// Unlike the other getters here, the returned set list is not passed to FillReferences.
		/// port.Id must have a value.
		/// </summary>
		public List<ConditionChargeSet> GetConditionChargeSet(long? conditionChargeSetId, long? conditionChargeKeyId, Port port)
		{
			var contract = new GetConditionChargeSetContract
				{
					ConditionChargeSetId = conditionChargeSetId,
					PortId = port.Id.Value,
					ConditionChargeKeyId = conditionChargeKeyId
				};

			var output = GetDataFromDataProvider<GetConditionChargeSetContract.OutputData>(contract);
			return output.ConditionChargeSetList;
		}

		/// <summary>
		/// Writes the saved set's new id back onto the caller's instance.
		/// </summary>
		public void SaveConditionChargeSet(ConditionChargeSet conditionChargeSet)
		{
			var contract = new SaveConditionChargeSetContract
				{
					ConditionChargeSet = conditionChargeSet
				};

			var output = GetDataFromDataProvider<SaveConditionChargeSetContract.OutputData>(contract);

			conditionChargeSet.Id = output.ConditionChargeSetId;
		}

		/// <summary>
		/// Sends the set for copying and writes no id back, so the passed object keeps its current
		/// Id.
		/// </summary>
		public void CopyConditionChargeSet(ConditionChargeSet conditionChargeSet)
		{
			var contract = new SaveCopyConditionChargeSetContract
				{
					ConditionChargeSet = conditionChargeSet
				};

			var output = GetDataFromDataProvider<SaveCopyConditionChargeSetContract.OutputData>(contract);
		}
		#endregion

		#region CONTACT

		/// <summary>
		/// Forwards the login, the already-hashed password and the contact type, and returns
		/// output.Contact unchanged.
		/// </summary>
		public Contact GetValidatedContact(string login, string passwordHash, int contactType)
		{
			GetValidatedContactContract contract = new GetValidatedContactContract
				{
					Login = login,
					PasswordHash = passwordHash,
					ContactType = contactType
				};

			GetValidatedContactContract.OutputData output =
				GetDataFromDataProvider<GetValidatedContactContract.OutputData>(contract);

			return output.Contact;
		}

		/// <summary>
		/// Same inputs as GetValidatedContact, but it returns a Chauffeur from a separate contract.
		/// </summary>
		public Chauffeur GetValidatedChauffeur(string login, string passwordHash, int contactType)
		{
			GetValidatedChauffeurContract contract = new GetValidatedChauffeurContract
				{
					Login			= login,
					PasswordHash	= passwordHash,
					ContactType		= contactType
				};

			GetValidatedChauffeurContract.OutputData output =
				GetDataFromDataProvider<GetValidatedChauffeurContract.OutputData>(contract);

			return output.Chauffeur;
		}

		/// <summary>
		/// A null contactId is forwarded as is; the returned ContactList goes through
		/// FillReferences.
		/// </summary>
		public GetContactDataContract.OutputData GetContactEditFormData(long? contactId)
		{
			GetContactDataContract contract = new GetContactDataContract
				{
					ContactId			= contactId
				};
			var response = GetDataFromDataProvider<GetContactDataContract.OutputData>(contract);
			CommonCacheHelper.FillReferences(response.ContactList);
			return response;
		}

		/// <summary>
		/// Looks contacts up by login and client id; the returned ContactList goes through
		/// FillReferences before the output is returned.
		/// </summary>
		public GetContactDataUQContract.OutputData GetContactDataUQ(string ContactLogin, long? ClientId)
		{
            GetContactDataUQContract contract = new GetContactDataUQContract
            {
                ContactLogin = ContactLogin,
                ClientId = ClientId
            };
            var response = GetDataFromDataProvider<GetContactDataUQContract.OutputData>(contract);
            CommonCacheHelper.FillReferences(response.ContactList);
            return response;
		}

		public void SaveContact(Contact contact)
		{
			var contract = new SaveContactContract
				{
					Contact = contact
				};

			var output = GetDataFromDataProvider<SaveContactContract.OutputData>(contract);
			// The new id is assigned before FillReferences runs on the contact.
			contact.Id = output.ContactId;
			CommonCacheHelper.FillReferences(contact);
		}

		/// <summary>
		/// Saves a contact and an optional passenger in one call and then links the passenger to
		/// the contact.
		/// </summary>
		public void SaveStudentContact(Contact contact, Passenger passenger)
		{
			var contract = new SaveStudentContactContract
				{
					Contact  = contact,
					Passenger = passenger
				};

			var output = GetDataFromDataProvider<SaveStudentContactContract.OutputData>(contract);
			// contact.Id is set first because the passenger's RefContact below is copied from it.
			contact.Id = output.ContactId;

            // With a null passenger only the contact is updated; the output's PassengerId is
            // ignored.
            if (passenger != null)
            {
                passenger.Id = output.PassengerId;
                passenger.RefContact = contact.Id;
                // The passenger takes the contact's Client reference, so both point at the same
                // client object.
                passenger.Client = contact.Client;

                CommonCacheHelper.FillReferences(passenger);
            }

            CommonCacheHelper.FillReferences(contact);
		}
		/// <summary>
		/// Sends the contact-passenger pair and active flag; nothing is returned or written back.
		/// </summary>
		public void UpdateContactPassenger(long? RefContact, long? RefPassenger, bool IsActive)
		{
			var contract = new UpdateContactPassengerContract()
			{
				RefContact = RefContact,
				RefPassenger = RefPassenger,
				IsActive = IsActive
			};

			var output = GetDataFromDataProvider<UpdateContactPassengerContract.OutputData>(contract);
		}

		/// <summary>
		/// recordCount is forwarded for the provider to use, and the contact list is returned
		/// without FillReferences.
		/// </summary>
		public List<Contact> SearchContactForReservation(long refClient, string contactName, int recordCount)
		{
			var contract = new SearchContactForReservation
			{
				ClientId = refClient,
				ContactName = contactName,
				RecordCount = recordCount
			};

			var output = GetDataFromDataProvider<SearchContactForReservation.OutputData>(contract);

			return output.ContactList;
		}

		/// <summary>
		/// Same check as VerifyContactEmailContract, with the student id added as RefStudentId.
		/// </summary>
		public VerifyContactEmailStudentIdContract.OutputData VerifyContactEmailStudentIdContract(long? refClient, string email , string studentId)
		{
			VerifyContactEmailStudentIdContract contract = new VerifyContactEmailStudentIdContract
			{
				RefClient = refClient,
				Email = email,
				RefStudentId = studentId
			};

			VerifyContactEmailStudentIdContract.OutputData output =
				GetDataFromDataProvider<VerifyContactEmailStudentIdContract.OutputData>(contract);

			return output;
		}

		/// <summary>
		/// Returns the raw output for the given contact reference.
		/// </summary>
		public GetContactBookingIdContract.OutputData GetContactBookingIdContract(long? refContact)
		{
			GetContactBookingIdContract contract = new GetContactBookingIdContract
			{
				RefContact = refContact,
			};

			GetContactBookingIdContract.OutputData output =
				GetDataFromDataProvider<GetContactBookingIdContract.OutputData>(contract);

			return output;
		}

		/// <summary>
		/// Returns the raw output for the student id.
		/// </summary>
		public GetStudentBookingIdUQContract.OutputData GetStudentBookingIdUQ(long? studentID)
		{
			GetStudentBookingIdUQContract contract = new GetStudentBookingIdUQContract
			{
				StudentID = studentID,
			};

			GetStudentBookingIdUQContract.OutputData output =
				GetDataFromDataProvider<GetStudentBookingIdUQContract.OutputData>(contract);

			return output;
		}

		/// <summary>
		/// Same request shape as GetStudentBookingIdUQ, but it sends
		/// GetStudentBookingTakenUQContract.
		/// </summary>
		public GetStudentBookingTakenUQContract.OutputData GetStudentBookingTakenUQ(long? studentID)
		{
			GetStudentBookingTakenUQContract contract = new GetStudentBookingTakenUQContract
			{
				StudentID = studentID,
			};

			GetStudentBookingTakenUQContract.OutputData output =
				GetDataFromDataProvider<GetStudentBookingTakenUQContract.OutputData>(contract);

			return output;
		}

		#endregion

		#region CONTRACTOR

		/// <summary>
		/// A null ContractorId is forwarded as is.
		/// </summary>
		public List<Contractor> GetContractor(long? ContractorId)
		{
			var contract = new GetContractorContract
				{
					ContractorId = ContractorId
				};

			var output = GetDataFromDataProvider<GetContractorContract.OutputData>(contract);
			// A null list in the output becomes a new empty list, so callers can iterate the
			// result without a null check.
			if( output.ContractorList == null )
			{
				return new List<Contractor>();
			}
			return output.ContractorList;
		}

		public GetContractorMaintenanceDataContract.OutputData GetContractorMaintenanceData(Port Port)
		{
			// The port id is checked here so that a missing id raises NoNullAllowedException with
			// a message, rather than InvalidOperationException from .Value below.
			if( Port.Id == null )
			{
				throw new NoNullAllowedException("PortId value must not be null");
			}
			var contract = new GetContractorMaintenanceDataContract
				{
					PortId = Port.Id.Value,
				};

			var output = GetDataFromDataProvider<GetContractorMaintenanceDataContract.OutputData>(contract);
			CommonCacheHelper.FillReferences(output.ContractorList);
			return output;
		}
		#endregion

	}
}

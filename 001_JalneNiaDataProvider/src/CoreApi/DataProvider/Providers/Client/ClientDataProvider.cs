/*
 * Turns each client-side data request into a typed contract object and sends it through the base
 * provider, using GetDataFromDataProvider when output comes back and ExecuteOnDataProvider when it
 * does not. It then post-processes the result before handing it to the caller. The bulk charge
 * readers link each row's Ref ids to objects: vehicle types and ports come from the shared
 * m_CommonCache, while sets, suburbs and zones come from lists returned in the same output. The
 * bulk updaters send the caller's modified list and afterwards reset IsUpdated on every item it
 * holds. The Save methods write the server-assigned id back onto the object the caller passed in.
 * Many readers run CommonCacheHelper.FillReferences on returned lists or objects before returning
 * them.
 */
using System.Collections.Generic;
using System.Linq;
using SLib.Logger;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;
using JalneNia.WCF.DataProvider;

namespace JalneNia.DataProvider
{
    public abstract partial class ClientDataProvider : BaseDataProvider<IWcfService>
    {
        #region OffloadConditionCharge

        /// <summary>
        /// Sends the filter, then wires each returned charge row to its vehicle type, port, charge
        /// set and two suburbs, so the caller gets rows whose navigation properties are set rather
        /// than bare ids.
        /// </summary>
        public GetBulkOffloadConditionChargeContract.OutputData GetBulkOffloadConditionCharge(ChargeMentinanceFilterUserObject filterObject)
        {

            var contract = new GetBulkOffloadConditionChargeContract
            {
                FilterObject = filterObject
            };

            var outputData = GetDataFromDataProvider<GetBulkOffloadConditionChargeContract.OutputData>(contract);

            // The sets are filled from the cache before any row is pointed at them, so a row's
            // OffloadConditionChargeSet is already a set whose own references are resolved.
            CommonCacheHelper.FillReferences(outputData.OffloadConditionChargeSetList);
            // The null-conditional call skips the linking when no charge rows came back, and the
            // output is then returned with only the set list filled.
            outputData.OffloadConditionChargeList?.ForEach(offloadConditionCharge =>
            {
                offloadConditionCharge.VehicleType = m_CommonCache.VehicleTypeList.GetById(offloadConditionCharge.RefVehicleType);
                offloadConditionCharge.Port = m_CommonCache.PortList.GetById(offloadConditionCharge.RefPort);
                // List.Find returns the first set whose Id matches, or default when none does;
                // e.g. RefOffloadConditionChargeSet 7 with no set of Id 7 leaves the property
                // empty instead of failing.
                offloadConditionCharge.OffloadConditionChargeSet = outputData.OffloadConditionChargeSetList.Find(obj => obj.Id == offloadConditionCharge.RefOffloadConditionChargeSet);

                // Each suburb is looked up on its own; when RefSuburb1 and RefSuburb2 hold the
                // same id, both properties end up pointing at the same suburb object from
                // SuburbList.
                offloadConditionCharge.Suburb1 = outputData.SuburbList.Find(obj => obj.Id == offloadConditionCharge.RefSuburb1);
                offloadConditionCharge.Suburb2= outputData.SuburbList.Find(obj => obj.Id == offloadConditionCharge.RefSuburb2);
            });

            return outputData;
        }

        /// <summary>
        /// Sends every row in the list in one bulk contract, so the caller should pass only rows it
        /// has changed.
        /// </summary>
        public void UpdateOffloadConditionCharges(List<OffloadConditionCharge> modifiedOffloadConditionCharges)
        {

            var contract = new UpdateOffloadConditionChargeInBulkContract
            {
                ModifiedOffloadConditionChargesList = modifiedOffloadConditionCharges
            };

            // The IsUpdated flags below are cleared only after this call returns; if it throws,
            // the rows keep their flags and still show as modified.
            ExecuteOnDataProvider(contract);

            // Clear the sign that this booking has beed Updated.
            modifiedOffloadConditionCharges.ForEach(booking => { booking.IsUpdated = false; });
        }

        /// <summary>
        /// Fetches the base data used to import offload condition charges, optionally narrowed to
        /// one port; a null portId is forwarded as-is, and the output is returned without any
        /// reference filling.
        /// </summary>
        public GetImportDataOffloadConditionChargeBaseDataContract.OutputData GetImportDataOffloadConditionChargeBaseData(long? portId)
        {
            var contract = new GetImportDataOffloadConditionChargeBaseDataContract
            {
                PortId = portId
            };

            var outputData = GetDataFromDataProvider<GetImportDataOffloadConditionChargeBaseDataContract.OutputData>(contract);

            return outputData;
        }
        #endregion
        
        #region OffloadZoneRate

        /// <summary>
        /// Same flow as the offload condition charge reader: fill the rate sets, then link each
        /// rate to its vehicle type, offload zone and rate set.
        /// </summary>
        public GetBulkOffloadZoneRateContract.OutputData GetBulkOffloadZoneRate(ChargeMentinanceFilterUserObject filterObject)
        {

            var contract = new GetBulkOffloadZoneRateContract
            {
                FilterObject = filterObject
            };

            var outputData = GetDataFromDataProvider<GetBulkOffloadZoneRateContract.OutputData>(contract);

            // Filling the sets first means OffloadZoneRateSet on each rate below refers to an
            // already filled set object.
            CommonCacheHelper.FillReferences(outputData.OffloadZoneRateSetList);
            outputData.OffloadZoneRateList?.ForEach(offloadZoneRate =>
            {
                offloadZoneRate.VehicleType = m_CommonCache.VehicleTypeList.GetById(offloadZoneRate.RefVehicleType);
                // Offload zones come from the list in the same output, not from the cache; an id
                // with no matching zone leaves OffloadZone as Find's default.
                offloadZoneRate.OffloadZone = outputData.OffloadZoneList.Find(obj => obj.Id == offloadZoneRate.RefOffloadZone);
                offloadZoneRate.OffloadZoneRateSet = outputData.OffloadZoneRateSetList.Find(obj => obj.Id == offloadZoneRate.RefOffloadZoneRateSet);
            });

            return outputData;
        }

        /// <summary>
        /// Bulk save of edited offload zone rates; after a normal return every item in the list has
        /// IsUpdated reset, even an item whose flag was not set.
        /// </summary>
        public void UpdateOffloadZoneRates(List<OffloadZoneRate> modifiedOffloadZoneRates)
        {

            var contract = new UpdateOffloadZoneRateInBulkContract
            {
                ModifiedOffloadZoneRatesList = modifiedOffloadZoneRates
            };

            // A throw here skips the flag reset below, so the caller's rows stay marked as
            // modified.
            ExecuteOnDataProvider(contract);

            // Clear the sign that this booking has beed Updated.
            modifiedOffloadZoneRates.ForEach(booking => { booking.IsUpdated = false; });

        }

        /// <summary>
        /// Returns the offload zone rate import base data for the optional port without further
        /// processing.
        /// </summary>
        public GetImportDataOffloadZoneRateBaseDataContract.OutputData GetImportDataOffloadZoneRateBaseData(long? portId)
        {
            var contract = new GetImportDataOffloadZoneRateBaseDataContract
            {
                PortId = portId
            };

            var outputData = GetDataFromDataProvider<GetImportDataOffloadZoneRateBaseDataContract.OutputData>(contract);

            return outputData;
        }
        #endregion


        #region PersonChargeRate

        /// <summary>
        /// Sends the filter, fills the person charge sets, then links each person charge rate to
        /// its vehicle type and its set.
        /// </summary>
        public GetBulkPersonChargeRateContract.OutputData GetBulkPersonChargeRate(ChargeMentinanceFilterUserObject filterObject)
        {

            var contract = new GetBulkPersonChargeRateContract
            {
                FilterObject = filterObject
            };

            var outputData = GetDataFromDataProvider<GetBulkPersonChargeRateContract.OutputData>(contract);

            CommonCacheHelper.FillReferences(outputData.PersonChargeSetList);
            outputData.PersonChargeRateList?.ForEach(personChargeRate =>
            {
                personChargeRate.VehicleType = m_CommonCache.VehicleTypeList.GetById(personChargeRate.RefVehicleType);
                // Find yields the first set with a matching Id or default when RefPersonChargeSet
                // matches none.
                personChargeRate.PersonChargeSet = outputData.PersonChargeSetList.Find(obj => obj.Id == personChargeRate.RefPersonChargeSet);
            });

            return outputData;
        }

        /// <summary>
        /// Bulk save of edited person charge rates, followed by resetting IsUpdated on every item
        /// passed in.
        /// </summary>
        public void UpdatePersonChargeRates(List<PersonChargeRate> modifiedPersonChargeRates)
        {

            var contract = new UpdatePersonChargeRateInBulkContract
            {
                ModifiedPersonChargeRatesList = modifiedPersonChargeRates
            };

            // The flags are reset only once this call has returned.
            ExecuteOnDataProvider(contract);

            // Clear the sign that this booking has beed Updated.
            modifiedPersonChargeRates.ForEach(booking => { booking.IsUpdated = false; });

        }

        /// <summary>
        /// Returns the person charge rate import base data for the optional port as received.
        /// </summary>
        public GetImportDataPersonChargeRateBaseDataContract.OutputData GetImportDataPersonChargeRateBaseData(long? portId)
        {
            var contract = new GetImportDataPersonChargeRateBaseDataContract
            {
                PortId = portId
            };

            var outputData = GetDataFromDataProvider<GetImportDataPersonChargeRateBaseDataContract.OutputData>(contract);

            return outputData;
        }
        #endregion

        #region Rate

        /// <summary>
        /// Sends the filter, fills the rate sets from the cache, then links each rate to its
        /// vehicle type and rate set.
        /// </summary>
        public GetBulkRateContract.OutputData GetBulkRate(ChargeMentinanceFilterUserObject filterObject)
        {

            var contract = new GetBulkRateContract
            {
                FilterObject = filterObject
            };

            var outputData = GetDataFromDataProvider<GetBulkRateContract.OutputData>(contract);

            CommonCacheHelper.FillReferences(outputData.RateSetList);
            outputData.RateList?.ForEach(rate =>
            {
                rate.VehicleType = m_CommonCache.VehicleTypeList.GetById(rate.RefVehicleType);
                // An unmatched RefRateSet leaves RateSet as Find's default instead of raising an
                // error.
                rate.RateSet = outputData.RateSetList.Find(obj => obj.Id == rate.RefRateSet);
            });

            return outputData;
        }

        /// <summary>
        /// Bulk save of edited rates; every rate in the list has IsUpdated reset after a normal
        /// return.
        /// </summary>
        public void UpdateRates(List<Rate> modifiedRates)
        {

            var contract = new UpdateRateInBulkContract
            {
                ModifiedRatesList = modifiedRates
            };

            // If this throws, the flag reset below never runs.
            ExecuteOnDataProvider(contract);

            // Clear the sign that this booking has beed Updated.
            modifiedRates.ForEach(booking => { booking.IsUpdated = false; });

        }

        /// <summary>
        /// Returns the rate import base data for the optional port untouched.
        /// </summary>
        public GetImportDataRateBaseDataContract.OutputData GetImportDataRateBaseData(long? portId)
        {
            var contract = new GetImportDataRateBaseDataContract
            {
                PortId = portId
            };

            var outputData = GetDataFromDataProvider<GetImportDataRateBaseDataContract.OutputData>(contract);

            return outputData;
        }
        #endregion

        #region ZoneRate

        /// <summary>
        /// Sends the filter, fills the zone rate sets, then links each zone rate to its vehicle
        /// type, zone and set.
        /// </summary>
        public GetBulkZoneRateContract.OutputData GetBulkZoneRate(ChargeMentinanceFilterUserObject filterObject)
        {

            var contract = new GetBulkZoneRateContract
            {
                FilterObject = filterObject
            };

            var outputData = GetDataFromDataProvider<GetBulkZoneRateContract.OutputData>(contract);

            CommonCacheHelper.FillReferences(outputData.ZoneRateSetList);
            outputData.ZoneRateList?.ForEach(zoneRate =>
            {
                zoneRate.VehicleType = m_CommonCache.VehicleTypeList.GetById(zoneRate.RefVehicleType);
                // Zones come from ZoneList in this output; an id with no match leaves Zone as
                // Find's default.
                zoneRate.Zone = outputData.ZoneList.Find(obj => obj.Id == zoneRate.RefZone);
                zoneRate.ZoneRateSet = outputData.ZoneRateSetList.Find(obj => obj.Id == zoneRate.RefZoneRateSet);
            });

            return outputData;
        }

        /// <summary>
        /// Bulk save of edited zone rates, then resets IsUpdated on every item passed in.
        /// </summary>
        public void UpdateZoneRates(List<ZoneRate> modifiedZoneRates)
        {

            var contract = new UpdateZoneRateInBulkContract
            {
                ModifiedZoneRatesList = modifiedZoneRates
            };

            // The flags stay set if this call throws.
            ExecuteOnDataProvider(contract);

            // Clear the sign that this booking has beed Updated.
            modifiedZoneRates.ForEach(booking => { booking.IsUpdated = false; });

        }

        /// <summary>
        /// Returns the zone rate import base data for the optional port as received.
        /// </summary>
        public GetImportDataZoneRateBaseDataContract.OutputData GetImportDataZoneRateBaseData(long? portId)
        {
            var contract = new GetImportDataZoneRateBaseDataContract
            {
                PortId = portId
            };

            var outputData = GetDataFromDataProvider<GetImportDataZoneRateBaseDataContract.OutputData>(contract);

            return outputData;
        }
        #endregion


        #region OffloadRateKey

        /// <summary>
        /// Reads offload rate key data by optional id; the whole output object is returned.
        /// </summary>
        public GetOffloadRateKeyContract.OutputData GetOffloadRateKey(long? offloadRateKeyId)
        {
            var contract = new GetOffloadRateKeyContract
            {
                OffloadRateKeyId = offloadRateKeyId
            };

            var outputData = GetDataFromDataProvider<GetOffloadRateKeyContract.OutputData>(contract);

            return outputData;
        }

        /// <summary>
        /// Saves the key and then writes the id from the output back onto the caller's object.
        /// </summary>
        public void SaveOffloadRateKey(OffloadRateKey offloadRateKey)
        {
            var contract = new SaveOffloadRateKeyContract
            {
                OffloadRateKey = offloadRateKey
            };

            var outData = GetDataFromDataProvider<SaveOffloadRateKeyContract.OutputData>(contract);

            // The id is overwritten on the same instance the caller passed in, so a later save of
            // that instance carries the returned id.
            offloadRateKey.Id = outData.OffloadRateKeyId;
        }
        #endregion

        #region OffloadRateSet

        /// <summary>
        /// Either filter may be null; only the set list is taken from the output.
        /// </summary>
        public List<OffloadRateSet> GetOffloadRateSet(long? offloadRateSetId, long? offloadRateKeyId)
        {
            var contract = new GetOffloadRateSetContract
            {
                OffloadRateSetId = offloadRateSetId,
                OffloadRateKeyId = offloadRateKeyId
            };

            var outputData = GetDataFromDataProvider<GetOffloadRateSetContract.OutputData>(contract);

            return outputData.OffloadRateSetList;
        }

        /// <summary>
        /// Saves the set and stores the returned OffloadRateSetId on the passed object.
        /// </summary>
        public void SaveOffloadRateSet(OffloadRateSet offloadRateSet)
        {
            var contract = new SaveOffloadRateSetContract
            {
                OffloadRateSet = offloadRateSet
            };

            var outData = GetDataFromDataProvider<SaveOffloadRateSetContract.OutputData>(contract);

            offloadRateSet.Id = outData.OffloadRateSetId;
        }
        #endregion

        #region OffloadRate

        /// <summary>
        /// Reads offload rates by set id or rate id; isLoadOffloadRateIncrease is sent to the
        /// server in the contract.
        /// </summary>
        public List<OffloadRate> GetOffloadRate(long? offloadRateSetId, long? OffloadRateID, bool isLoadOffloadRateIncrease)
        {
            var contract = new GetOffloadRateContract
            {
                OffloadRateSetId = offloadRateSetId,
                OffloadRateId = OffloadRateID,
                IsLoadOffloadRateIncrease = isLoadOffloadRateIncrease
            };

            var outputData = GetDataFromDataProvider<GetOffloadRateContract.OutputData>(contract);
            // Without this null check, FillReferences and Count would run on a missing list; a
            // null list is returned unchanged.
            if (outputData.OffloadRateList != null)
            {
                CommonCacheHelper.FillReferences(outputData.OffloadRateList);
                // The output's increase list is attached only when exactly one rate came back;
                // with zero or several rates it is not attached to any rate and is not returned.
                if (outputData.OffloadRateList.Count == 1)
                {
                    outputData.OffloadRateList.First().OffloadRateIncreaseList = outputData.OffloadRateIncreaseList;
                }
            }
            return outputData.OffloadRateList;
        }

        /// <summary>
        /// Saves a rate together with its increase list, which travels as a separate contract field
        /// beside the rate.
        /// </summary>
        public void SaveOffloadRate(OffloadRate offloadRate)
        {
            var contract = new SaveOffloadRateContract
            {
                OffloadRate = offloadRate,
                OffloadRateIncreaseList = offloadRate.OffloadRateIncreaseList
            };

            var outData = GetDataFromDataProvider<SaveOffloadRateContract.OutputData>(contract);

            // The returned OffloadRateId replaces the Id on the caller's object.
            offloadRate.Id = outData.OffloadRateId;
        }
        #endregion

        #region OffloadRateIncrease

        /// <summary>
        /// Reads offload rate increases by their own id or by owning rate id; both filters are
        /// optional.
        /// </summary>
        public List<OffloadRateIncrease> GetOffloadRateIncrease(long? offloadRateIncreaseId, long? OffloadRateID)
        {
            var contract = new GetOffloadRateIncreaseContract
            {
                OffloadRateIncreaseId = offloadRateIncreaseId,
                OffloadRateId = OffloadRateID
            };

            var outputData = GetDataFromDataProvider<GetOffloadRateIncreaseContract.OutputData>(contract);

            return outputData.OffloadRateIncreaseList;
        }
        #endregion

        #region Booking
        /// <summary>
        /// Looks up crew bookings by several optional text filters and a required client id, and
        /// fills references on the returned bookings.
        /// </summary>
        public List<Booking> GetCrewBookingData(string BookingNumber, string CrewID, string SurName, string FlightNumber, string AccountsGroup, long RefClient)
        {
            try
            {
                var contract = new GetCrewBookingDataContract
                {
                    BookingNumber = BookingNumber,
                    CrewID = CrewID,
                    SurName = SurName,
                    FlightNumber = FlightNumber,
                    AccountsGroup = AccountsGroup,
                    RefClient = RefClient
                };

                var outputData = GetDataFromDataProvider<GetCrewBookingDataContract.OutputData>(contract);
                // References are filled before the list leaves this method, so callers receive
                // bookings with cache-backed properties set.
                CommonCacheHelper.FillReferences(outputData.BookingList);
                return outputData.BookingList;
            }
            catch (System.Exception ex)
            {
                m_Log.Error(ex);
                // The bare throw rethrows the same exception with its stack trace kept, after it
                // has been logged once here.
                throw;
            }
        }
        #endregion

        #region GetDravovexVehicleList

        /// <summary>
        /// Passes the optional port and client ids and returns only the vehicle list from the
        /// output, with no reference filling.
        /// </summary>
        public List<VehicleType> GetDravovexVehicleList(long? RefPort, long? RefClient)
        {
            var Contract = new GetDravovexCrewVehicleListDataContract
            {
                RefClient = RefClient,
                RefPort = RefPort
            };
            var OutData = GetDataFromDataProvider<GetDravovexCrewVehicleListDataContract.OutputData>(Contract);
            return OutData.vehicleList;
        }
        #endregion

        #region AttachedDocument

        /// <summary>
        /// Saves a document and returns the same instance, now carrying the server's id and
        /// filename.
        /// </summary>
        public AttachedDocument SaveAttachedDocument(AttachedDocument attachedDocument)
        {
            var contract = new SaveAttachedDocumentContract
            {
                AttachedDocument = attachedDocument
            };
            var outData = GetDataFromDataProvider<SaveAttachedDocumentContract.OutputData>(contract);
            attachedDocument.Id = outData.AttachedDocumentId;
            // The filename is replaced by NewFileName from the output, so the caller's original
            // filename is no longer on the object.
            attachedDocument.Filename = outData.NewFileName;
            return attachedDocument;
        }

        /// <summary>
        /// Any combination of contractor, vehicle and chaffeur id may be null; the document list is
        /// returned as received.
        /// </summary>
        public List<AttachedDocument> GetAttachedDocumentList(long? contractorId, long? vehicleId, long? chaffeurId)
        {
            var Contract = new GetAttachedDocumentDataContract
            {
                ContractorId = contractorId,
                VehicleId = vehicleId,
                ChaffeurId = chaffeurId
            };
            var OutData = GetDataFromDataProvider<GetAttachedDocumentDataContract.OutputData>(Contract);
            return OutData.AttachedDocumentList;
        }
        #endregion

        #region RateIncrease
        /// <summary>
        /// Reads rate increases by their own id or by rate id and returns the list without
        /// reference filling.
        /// </summary>
        public List<RateIncrease> GetRateIncrease(long? rateIncreaseId, long? rateID)
        {
            var contract = new GetRateIncreaseContract
            {
                RateIncreaseId = rateIncreaseId,
                RateId = rateID
            };

            var outputData = GetDataFromDataProvider<GetRateIncreaseContract.OutputData>(contract);

            return outputData.RateIncreaseList;
        }
        #endregion

        #region OverrideVehicleTypeRate

        /// <summary>
        /// The port filter is always sent as null here, so only the client id narrows the edit
        /// data.
        /// </summary>
        public GetOverrideVehicleTypeRateEditDataContract.OutputData GetOverrideVehicleTypeRateData(long? clientId)
        {
            var contract = new GetOverrideVehicleTypeRateEditDataContract
            {
                ClientId = clientId,
                PortId = null
            };
            return GetDataFromDataProvider<GetOverrideVehicleTypeRateEditDataContract.OutputData>(contract);
        }

        /// <summary>
        /// Saves an override rate, writes the returned id onto it and returns that same instance.
        /// </summary>
        public OverrideVehicleTypeRate SaveOverrideVehicleTypeRate(OverrideVehicleTypeRate overrideVehicleTypeRate)
        {

            var contract = new SaveOverrideVehicleTypeRateContract
            {
                OverrideVehicleTypeRate = overrideVehicleTypeRate
            };
            var outData = GetDataFromDataProvider<SaveOverrideVehicleTypeRateContract.OutputData>(contract);

            overrideVehicleTypeRate.Id = outData.OverrideVehicleTypeRateId;
            return overrideVehicleTypeRate;
        }

        /// <summary>
        /// Reads override vehicle type rates by optional id and client id.
        /// </summary>
        public List<OverrideVehicleTypeRate> GeOverrideVehicleTypeRate(long? id, long? refclient)
        {
            var contract = new GetOverrideVehicleTypeRateContract
            {
                Id = id,
                RefClient = refclient
            };

            var outputData = GetDataFromDataProvider<GetOverrideVehicleTypeRateContract.OutputData>(contract);

            // FillReferences runs only for a non-null, non-empty list; a null list is returned as
            // null rather than replaced with an empty one.
            if (outputData.OverrideVehicleTypeRateList != null && outputData.OverrideVehicleTypeRateList.Count > 0)
            {

                CommonCacheHelper.FillReferences(outputData.OverrideVehicleTypeRateList);

            }

            return outputData.OverrideVehicleTypeRateList;
        }
        #endregion


        #region Reports
        
        /// <summary>
        /// Loads the refund report for one response id and fills its cached references before
        /// returning it.
        /// </summary>
        public RepCreditCardRefund GetCreditCardRefundReport(long responseId)
        {
            var contract = new GetBookingRefundReportDataContract
            {
                ResponseId = responseId
            };

            // Only the report object is kept from the output; the rest of the output object is
            // discarded.
            var repCreditCardRefund = GetDataFromDataProvider<GetBookingRefundReportDataContract.OutputData>(contract).RepCreditCardRefund;

            //Fill cached data other referntial properties
            CommonCacheHelper.FillReferences(repCreditCardRefund);

            return repCreditCardRefund;
        }
        
        /// <summary>
        /// portIds is a single string handed to the server as-is.
        /// </summary>
        public GetMessageCenterDataContract.OutputData GetMessageCenterData(string portIds)
        {

            var contract = new GetMessageCenterDataContract
            {
                PortIds = portIds
            };

            var outdata = GetDataFromDataProvider<GetMessageCenterDataContract.OutputData>(contract);

            // The chauffeur, message and vehicle lists are each filled separately before the whole
            // output is returned.
            CommonCacheHelper.FillReferences(outdata.ChauffeurList);
            CommonCacheHelper.FillReferences(outdata.MessageList);
            CommonCacheHelper.FillReferences(outdata.VehicleList);

            return outdata;
        }

        #region BookingInvoice

        /// <summary>
        /// Sends the cash receipt ids as one string and returns the server's IsSuccessful flag as
        /// the result.
        /// </summary>
        public bool UpdateInternalReconciliation(string cashReceiptIds)
        {
            var contract = new UpdateInternalReconciliationContract
            {
                CashReceiptIds = cashReceiptIds
            };

            var outdata = GetDataFromDataProvider<UpdateInternalReconciliationContract.OutputData>(contract);

            return outdata.IsSuccessful;
        }

     
        #endregion
        #endregion

        #region ChauffeurSundryExclusion
        /// <summary>
        /// Returns the sundry exclusions for one client with references filled.
        /// </summary>
        public List<ChauffeurSundryExclusion> GetChauffeurSundryExclusionByClient(long clientId)
        {
            var contract = new GetChauffeurSundryExclusionDataContract
            {
                RefClient = clientId
            };

            var outData = GetDataFromDataProvider<GetChauffeurSundryExclusionDataContract.OutputData>(contract);

            // A null list is turned into a new empty list so callers can iterate without a null
            // check; reference filling is skipped in that case.
            if (outData.ChauffeurSundryExclusionList == null)
            {
                return new List<ChauffeurSundryExclusion>();
            }

            CommonCacheHelper.FillReferences(outData.ChauffeurSundryExclusionList);

            return outData.ChauffeurSundryExclusionList;
        }

        /// <summary>
        /// Saves each exclusion with its own server call, one after another, and reports whether
        /// all of them received an id.
        /// </summary>
        public bool SaveChauffeurSundryExclusionByClient(IEnumerable<ChauffeurSundryExclusion> ChauffeurSundryExclusionList)
        {
            foreach (var ChauffeurSundryExclusion in ChauffeurSundryExclusionList)
            {
                var contract = new SaveChauffeurSundryExclusionContract()
                {
                    ChauffeurSundryExclusion = ChauffeurSundryExclusion
                };
                var outData = GetDataFromDataProvider<SaveChauffeurSundryExclusionContract.OutputData>(contract);
                // Each saved item gets its id written back right away, so if a later call throws,
                // items saved before it keep their new ids.
                ChauffeurSundryExclusion.Id = outData.ChauffeurSundryExclusionId;
            }
            // Returns true only when every item has a non-null Id; an empty input also yields
            // true, because All is true for an empty sequence.
            return ChauffeurSundryExclusionList.All(obj => obj.Id != null);
        }
        #endregion
    }
}

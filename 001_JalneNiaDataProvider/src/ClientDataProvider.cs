/*
 * Client-side wrappers over a WCF data service for passengers, parameters, quotes, rates, rate
 * sets and keys, suburbs, suppliers, run adjustments and user objects. Each method fills a request
 * contract, sends it through GetDataFromDataProvider<T> to get a typed OutputData, or through
 * ExecuteOnDataProvider when no result is read. Most reads then pass the returned entities to
 * CommonCacheHelper.FillReferences before handing them back. Most saves copy the server-issued id
 * back onto the entity the caller passed in, so the caller's object carries its stored id
 * afterwards. Some calls read shared state: SessionParameters.PortId, m_CommonCache and m_Log.
 */
using System;
using System.Collections.Generic;

using SLib.WCF.DataProvider;
using System.Linq;
using JalneNia.CommonClasses;
using JalneNia.WCF.DataProvider;
using SLib.ProtoTools;
using SLib.Logger;
using System.Data;

namespace JalneNia.DataProvider
{
  public abstract partial class ClientDataProvider : BaseDataProvider<IWcfService>
  {
    /// <summary>
    /// Forwards the four filters unchanged and returns only the Passenger from the output; the
    /// entity comes back without a FillReferences pass.
    /// </summary>
    public Passenger GetPassenger(long? passengerId, long? refClient, long? refContact, bool? isActiveOnly)
    {
      GetPassengerContract getPassengerContract = new GetPassengerContract() { PassengerId = passengerId, RefContact = refContact, RefClient = refClient
          , IsActiveOnly = isActiveOnly };
      return GetDataFromDataProvider<GetPassengerContract.OutputData>(getPassengerContract).Passenger;
    }

    /// <summary>
    /// The port always comes from the session: SessionParameters.PortId.Value throws
    /// InvalidOperationException when no port is set, before any request is sent. Only
    /// ChauffeurList gets references filled before the whole output is returned.
    /// </summary>
    public GetPassengerEditDataContract.OutputData GetPassengerEditData(long? passengerId, List<Type> loadListTypes)
    {
      GetPassengerEditDataContract getPassengerEditDataContract = new GetPassengerEditDataContract() { PassengerId = passengerId
          , PortId = SessionParameters.PortId.Value, LoadListTypes = loadListTypes};
      var retVal = GetDataFromDataProvider<GetPassengerEditDataContract.OutputData>(getPassengerEditDataContract);
      CommonCacheHelper.FillReferences(retVal.ChauffeurList);
      return retVal;
    }

    /// <summary>
    /// The passenger id travels as RefPassenger; the raw output is returned without reference
    /// filling.
    /// </summary>
    public GetPassengerPrefferredChauffeurDataContract.OutputData GetPassengerPreferredChauffeurData(long? passengerId, long? portPreferredChauffeurId)
    {
      GetPassengerPrefferredChauffeurDataContract getPassengerPrefferredChauffeurDataContract = new GetPassengerPrefferredChauffeurDataContract()
      {
        PortPreferredChauffeurId = portPreferredChauffeurId,
        RefPassenger = passengerId
      };
      return GetDataFromDataProvider<GetPassengerPrefferredChauffeurDataContract.OutputData>(getPassengerPrefferredChauffeurDataContract);
    }

    /// <summary>
    /// If the call throws, passenger.Id keeps its old value; on success it is overwritten with the
    /// PassengerId the server returns.
    /// </summary>
    public void SavePassenger(Passenger passenger)
    {
     
        SavePassengerContract savePassengerContract = new SavePassengerContract() { Passenger = passenger};
        SavePassengerContract.OutputData outputData = GetDataFromDataProvider<SavePassengerContract.OutputData>(savePassengerContract);
        passenger.Id = outputData.PassengerId;
      

    }

    /// <summary>
    /// Same write-back as SavePassenger, but through the UQ contract.
    /// </summary>
    public void SavePassengerUQ(Passenger passenger)
    {
      
        SavePassengerUQContract savePassengerContract = new SavePassengerUQContract() { Passenger = passenger };
        SavePassengerUQContract.OutputData outputData = GetDataFromDataProvider<SavePassengerUQContract.OutputData>(savePassengerContract);
        passenger.Id = outputData.PassengerId;
      

    }

    /// <summary>
    /// The output is read into a local that is never used, so the caller learns nothing about the
    /// stored title.
    /// </summary>
    public void SaveTitleUQ(string title)
    {

      SavePassengerTitleUQContract savePassengerContract = new SavePassengerTitleUQContract() { TitleDescription = title };
      SavePassengerTitleUQContract.OutputData outputData = GetDataFromDataProvider<SavePassengerTitleUQContract.OutputData>(savePassengerContract);
    }

    /// <summary>
    /// On success, portPreferredChauffeur.Id is replaced with the id from the output.
    /// </summary>
    public void SavePreferedChaufeur(PortPreferredChauffeur portPreferredChauffeur)
    {

      SavePassengerPreferredChauffeurContract savePassengerPreferredChauffeurContract = new SavePassengerPreferredChauffeurContract() { portPreferredChauffeur = portPreferredChauffeur };
      SavePassengerPreferredChauffeurContract.OutputData outputData = GetDataFromDataProvider<SavePassengerPreferredChauffeurContract.OutputData>(savePassengerPreferredChauffeurContract);
      portPreferredChauffeur.Id = outputData.portPreferredChauffeurId;


    }

    /// <summary>
    /// Returns the StudentList as Passenger entities, with no reference filling; null filters are
    /// sent as given.
    /// </summary>
    public List<Passenger> GetStudentByClient(long? clientId, bool? isActiveOnly, long? refContact, long? id)
    {
      GetStudentByClientContract getStudentByClientContract = new GetStudentByClientContract() { ClientId = clientId, IsActiveOnly = isActiveOnly
      , RefContact=refContact, Id=id};
      return GetDataFromDataProvider<GetStudentByClientContract.OutputData>(getStudentByClientContract).StudentList;
    }

    /// <summary>
    /// Returns the whole output, so the caller must inspect it to see the result of the delete.
    /// </summary>
    public DeleteStudentContract.OutputData DeleteStudentContract(long Id)
    {
      DeleteStudentContract deleteStudentContract = new DeleteStudentContract() { Id = Id };
      return GetDataFromDataProvider<DeleteStudentContract.OutputData>(deleteStudentContract);
    }

    /// <summary>
    /// A parameter is looked up by name and section, optionally narrowed to a user through
    /// ParameterRefUser.
    /// </summary>
    public Parameter GetParameter(string name , Parameter.Section section, long? userId)
    {
      GetParameterContract getParameterContract = new GetParameterContract() { Name = name, Section = section, ParameterRefUser = userId };
      return GetDataFromDataProvider<GetParameterContract.OutputData>(getParameterContract).Parameter;
    }

    /// <summary>
    /// Uses ExecuteOnDataProvider because no output is read back.
    /// </summary>
    public void SaveParameter(string name, Parameter.Section section, string value, long? userId)
    {
      SaveParameterContract contract = new SaveParameterContract() { Name = name, Section = section, Value = value, UserId = userId };
      ExecuteOnDataProvider(contract);
    }

    /// <summary>
    /// Returns null, without a service call, unless the points include a pickup (type 1) and a drop
    /// (type 2). Otherwise it sends the suburbs in route order as a tilde-delimited string and
    /// returns the quotes with references filled. A null bookingPointList throws from LINQ.
    /// </summary>
    public List<Quote> GetQuoteList(long? bookingId, long clientId, long? portId, string vehicleTypeIdList, DateTime bookingDate
      , List<BookingPoint> bookingPointList,int? noOfStops, DateTime? dateCompleted, int totalDistance, int? noOfPax, bool isLevyApplied ,bool asDirective)
    {
      var bookingPointInfo = "~";

      // Only the first pickup and first drop are used; further points of type 1 or 2 are ignored,
      // as are points of any type other than 1, 2 or 3.
      var pickupPoint = bookingPointList.FirstOrDefault(bp => bp.RefBookingPointType == 1L);
      var dropPoint = bookingPointList.FirstOrDefault(bp => bp.RefBookingPointType == 2L);

      if (pickupPoint == null || dropPoint == null)
        return null;

      // Via points (type 3) are ordered by LegNo, so their order in the input list does not
      // matter.
      var viaPointList = bookingPointList.Where(bp => bp.RefBookingPointType == 3L).OrderBy(bp => bp.LegNo).ToList();

      var sortedBookingPointList = new List<BookingPoint> { pickupPoint };
      sortedBookingPointList.AddRange(viaPointList);
      sortedBookingPointList.Add(dropPoint);
      // Builds the route key, which starts and ends with a tilde. Example: pickup suburb 10, via
      // legs 2 (suburb 30) and 1 (suburb 20), drop suburb 40 gives "~10~20~30~40~".
      sortedBookingPointList.ForEach(bp => bookingPointInfo += bp.RefSuburb.ToString() + "~");

      // The start time is the pickup ETA. The end time is the drop ETA when asDirective is true,
      // otherwise dateCompleted. The facility of the start point also comes from the pickup.
      var getQuoteListContract = new GetQuoteListContract() { BookingId = bookingId, ClientId = clientId, PortId = portId, VehicleTypeIdList = vehicleTypeIdList
        , BookingDate = bookingDate, BookingPointInfo = bookingPointInfo, BookingStartTime = pickupPoint.ETA, BookingEndTime = asDirective? dropPoint.ETA : dateCompleted,
         NoOfStops = noOfStops, RefFacilityOfStartPoint = pickupPoint.RefFacility, TotalDistance = totalDistance, NoOfPax = noOfPax, IsLevyApplied = isLevyApplied, AsDirected = asDirective };

      var response = GetDataFromDataProvider<GetQuoteListContract.OutputData>(getQuoteListContract);
      CommonCacheHelper.FillReferences(response.QuoteList);

      return response.QuoteList;
    }

    /// <summary>
    /// Both ids are optional filters; the returned RateList gets references filled.
    /// </summary>
    public List<Rate> GetRate(long? rateId, long? rateSetId)
    {
      GetRateContract getRateContract = new GetRateContract() { RateId = rateId, RateSetId = rateSetId };

      GetRateContract.OutputData outputData = GetDataFromDataProvider<GetRateContract.OutputData>(getRateContract);
      CommonCacheHelper.FillReferences(outputData.RateList);

      return outputData.RateList;
    }

    /// <summary>
    /// Returns null when the server finds no rate. Otherwise the rate's references are filled and
    /// its increases are attached.
    /// </summary>
    public Rate GetEditRate(long rateId)
    {
      GetRateEditDataContract getRateEditDataContract = new GetRateEditDataContract() { RateId = rateId };

      GetRateEditDataContract.OutputData outputData = GetDataFromDataProvider<GetRateEditDataContract.OutputData>(getRateEditDataContract);
         
      if (outputData.Rate != null)
      {
        CommonCacheHelper.FillReferences(outputData.Rate);
        // Substitutes an empty list for a missing RateIncreaseList, so callers can iterate the
        // increases of a found rate without a null check.
        outputData.Rate.RateIncreaseList = outputData.RateIncreaseList ?? new List<RateIncrease>();
      }

      return outputData.Rate;
    }


    public void SaveRate(Rate rate)
    {

      // The waiting time and increase list are sent as separate contract fields as well as inside
      // the rate; rate.Id is then replaced with the returned RateId.
      SaveRateContract saveRateContract = new SaveRateContract() { Rate = rate, RateWaitingTime = rate.RateWaitingTime, RateIncreaseList = rate.RateIncreaseList  };
      SaveRateContract.OutputData outputData = GetDataFromDataProvider<SaveRateContract.OutputData>(saveRateContract);
      rate.Id = outputData.RateId;    
    }
    /// <summary>
    /// Returns the excess charge for a port and vehicle type as a decimal.
    /// </summary>
    public decimal GetExcessRate(long? RefPort, long RefVehicleType)
    {
      var getExcessChargesContract = new GetExcessChargesContract() {RefPort = RefPort, RefVehicleType = RefVehicleType };
      return GetDataFromDataProvider<GetExcessChargesContract.OutputData>(getExcessChargesContract).ExcessCharges;
    }

    /// <summary>
    /// Returns the sundry charge for the given client and sundry.
    /// </summary>
    public decimal GetBabySeatRate(long? RefClient, long RefSundry)
    {
      var getBabySeatRate = new GetBookingSundryBabySeatContract() { RefClient = RefClient, RefSundry = RefSundry };
      return GetDataFromDataProvider<GetBookingSundryBabySeatContract.OutputData>(getBabySeatRate).SundryCharges;
    }
    /// <summary>
    /// Returns the charge for the given client and meet type.
    /// </summary>
    public decimal GetMeetandGreetPrice(long? RefClient , string MeetType)
    {
      var getMeetandGreetPrice = new GetMeetandGreetChargesContract() { RefClient = RefClient , MeetType= MeetType};
      return GetDataFromDataProvider<GetMeetandGreetChargesContract.OutputData>(getMeetandGreetPrice).SundryCharges;
    }
    
    /// <summary>
    /// Credit cards are requested by token; the returned list gets references filled.
    /// </summary>
    public List<CreditCard> GetCreditCardWeb(string Token)
    {
      var GetCreditCardWebContract = new GetCreditCardWebContract() { Token = Token };
      var response = GetDataFromDataProvider<GetCreditCardWebContract.OutputData>(GetCreditCardWebContract);
      CommonCacheHelper.FillReferences(response.CreditCardListWeb);
      return response.CreditCardListWeb;

    }

    /// <summary>
    /// Reads port.Id, so a null port throws NullReferenceException before any request is sent.
    /// </summary>
    public List<RateSet> GetRateSet(long? rateSetId, long? rateKeyId, Port port)
    {
      GetRateSetContract getRateSetContract = new GetRateSetContract()
      {
         RateSetId = rateSetId, PortId = port.Id, RateKeyId = rateKeyId
      };

      return GetDataFromDataProvider<GetRateSetContract.OutputData>(getRateSetContract).RateSetList;
    }

    public void SaveRateSet(RateSet rateSet)
    {

      SaveRateSetContract saveRateSetContract = new SaveRateSetContract() { RateSet = rateSet };
      SaveRateSetContract.OutputData outputData = GetDataFromDataProvider<SaveRateSetContract.OutputData>(saveRateSetContract);
      rateSet.Id = outputData.RateSetId;
    }

    /// <summary>
    /// The output is discarded and ratesSet is not updated with any new id.
    /// </summary>
    public void CopyRateSet(RateSet ratesSet)
    {
      SaveCopyRateContract saveCopyRateSetContract = new SaveCopyRateContract() { RateSet = ratesSet };
      GetDataFromDataProvider<SaveCopyRateContract.OutputData>(saveCopyRateSetContract);

    }

    /// <summary>
    /// Returns only the first key of the returned list, or null when the list is null or empty.
    /// </summary>
    public RateKey GetEditRateKey(long rateKeyId)
    {
      GetRateKeyContract getRateKeyContract = new GetRateKeyContract() { RateKeyId = rateKeyId };

      GetRateKeyContract.OutputData outputData = GetDataFromDataProvider<GetRateKeyContract.OutputData>(getRateKeyContract);
      CommonCacheHelper.FillReferences(outputData.RateKeyList);
      if (outputData.RateKeyList == null || !outputData.RateKeyList.Any())
        return null;

      return outputData.RateKeyList[0];
    }


    public void SaveRateKey(RateKey rateKey)
    {

      SaveRateKeyContract saveRateKeyContract = new SaveRateKeyContract() { RateKey = rateKey };
      SaveRateKeyContract.OutputData outputData = GetDataFromDataProvider<SaveRateKeyContract.OutputData>(saveRateKeyContract);
      rateKey.Id = outputData.RateKeyId;    
    }

    /// <summary>
    /// Links a region, or none when regionId is null, to the object identified by its id and type;
    /// nothing is read back.
    /// </summary>
    public void SaveRegionForEditedObject(long editedObjectId, Type editedObjectType, long? regionId)
    {
      var request = new SaveRegionForEditedObjectContract() {EditedObjectId = editedObjectId, EditedObjectType = editedObjectType, RegionId = regionId};

      ExecuteOnDataProvider(request);
    }

    /// <summary>
    /// Sends a query, read-only by default, with optional image data keyed by string. When the
    /// response carries serialized TableData, it is deserialized into response.Table; otherwise
    /// Table is left as returned.
    /// </summary>
    public ExecuteMaintenanceQueryContract.OutputData DataEditQuery(string queryString, string tableName = "",
      Dictionary<string, byte[]> imageQueryDictionary = null, long affectedId = -1, bool readOnly = true)
    {
      var request = new ExecuteMaintenanceQueryContract()
      {
        QueryString = queryString,
        TableName = tableName,
        AffectedId = affectedId,
        ReadOnly = readOnly,
        ImageQueryDictionary = imageQueryDictionary
      };
      var response = GetDataFromDataProvider<ExecuteMaintenanceQueryContract.OutputData>(request);
      if (response.TableData != null)
        response.Table = response.TableData.DeserializeFromByteArray<DataTable>();
      return response;
    }

    /// <summary>
    /// Returns the field schema of the named table.
    /// </summary>
    public List<FieldSchema> DataEditGetTableStructure(string tableName)
    {
      var request = new GetMaintenanceTableStructureContract() {TableName = tableName};

      return GetDataFromDataProvider<GetMaintenanceTableStructureContract.OutputData>(request).TableStructure;
    }

    /// <summary>
    /// All four arguments are optional filters; the list is returned without reference filling.
    /// </summary>
    public List<RunAdjustment> GetRunAdjustmentList(long? runAdjustmentId, long? contractorId, DateTime? dateFrom, DateTime? dateTo)
    {
      GetRunAdjustmentContract getRunAdjustmentContract = new GetRunAdjustmentContract() { RunAdjustmentId = runAdjustmentId, ContractorId = contractorId, DateFrom = dateFrom, DateTo = dateTo };
      GetRunAdjustmentContract.OutputData outputData = GetDataFromDataProvider<GetRunAdjustmentContract.OutputData>(getRunAdjustmentContract);
      return outputData.RunAdjustmentList;
    }

    /// <summary>
    /// On success, runAdjustment.Id is replaced with the returned RunAdjustmentId.
    /// </summary>
    public void SaveRunAdjustment(RunAdjustment runAdjustment)
    {
      SaveRunAdjustmentContract saveRunAdjustmentContract = new SaveRunAdjustmentContract() { RunAdjustment = runAdjustment };
      SaveRunAdjustmentContract.OutputData outputData = GetDataFromDataProvider<SaveRunAdjustmentContract.OutputData>(saveRunAdjustmentContract);
      runAdjustment.Id = outputData.RunAdjustmentId;
    }

    /// <summary>
    /// A null id is sent as given, and the whole output is returned.
    /// </summary>
    public GetStandardNarrationContract.OutputData GetStandardNarrationContract(long? standardNarrationId)
    {
      GetStandardNarrationContract getStandardNarrationContract = new GetStandardNarrationContract() { StandardNarrationId = standardNarrationId };
      return GetDataFromDataProvider<GetStandardNarrationContract.OutputData>(getStandardNarrationContract);
    }

    /// <summary>
    /// Like GetRateSet, this dereferences port, so the port must not be null. StopRateList is
    /// filled before the whole output is returned.
    /// </summary>
    public GetStopRateContract.OutputData GetStopRate(long? stopRateId, Port port)
    {
      GetStopRateContract getStopRateContract = new GetStopRateContract() { StopRateId = stopRateId, PortId = port.Id };

      var outputData = GetDataFromDataProvider<GetStopRateContract.OutputData>(getStopRateContract);
      CommonCacheHelper.FillReferences(outputData.StopRateList);

      return outputData;
    }

    public void SaveStopRate(StopRate stopRate)
    {
      SaveStopRateContract saveStopRateContract = new SaveStopRateContract() { StopRate = stopRate };
      SaveStopRateContract.OutputData outputData = GetDataFromDataProvider<SaveStopRateContract.OutputData>(saveStopRateContract);
      stopRate.Id = outputData.StopRateId;
    }

    /// <summary>
    /// A null stateId returns an empty list without calling the service. A null SuburbList from the
    /// server also becomes an empty list, so callers never get null.
    /// </summary>
    public List<Suburb> GetSuburbListByState(long? stateId)
    {
      if (stateId != null)
      {
        var outputData = GetDataFromDataProvider<GetSuburbDataContract.OutputData>(new GetSuburbDataContract() { RefState = stateId});
        if (outputData.SuburbList == null) return new List<Suburb>();

        CommonCacheHelper.FillReferences(outputData.SuburbList);

        return outputData.SuburbList;
      }
      #region stateId = null
      return new List<Suburb>();
      #endregion
    }

    /// <summary>
    /// Unlike GetSuburbListByState, this sends the request even when stateId is null, and only maps
    /// a null result to an empty list.
    /// </summary>
    public List<Suburb> GetSuburbListWebPortal(long? stateId)
    {

        var outputData = GetDataFromDataProvider<GetSuburbDataContract.OutputData>(new GetSuburbDataContract() { RefState = stateId });
        if (outputData.SuburbList == null) return new List<Suburb>();

        CommonCacheHelper.FillReferences(outputData.SuburbList);

        return outputData.SuburbList;
 
    
    }

      /// <summary>
      /// Instead of FillReferences, this looks up the State of the first suburb in m_CommonCache
      /// and assigns that same State to every suburb in the list. A null list becomes empty, and an
      /// empty list skips the lookup.
      /// </summary>
      public List<Suburb> GetSuburbListBySuburbId(long suburbId)
    {
      var outputData = GetDataFromDataProvider<GetSuburbListBySuburbIdContract.OutputData>(new GetSuburbListBySuburbIdContract() { SuburbId = suburbId });
      if (outputData.SuburbList == null) return new List<Suburb>();

      if (outputData.SuburbList.Count > 0)
      {
        var state = m_CommonCache.StateList.GetById(outputData.SuburbList[0].RefState);

        foreach (var suburb in outputData.SuburbList)
          suburb.State = state;
      }

      return outputData.SuburbList;
    }

    /// <summary>
    /// No null substitution here: a null SuburbList is returned as null after FillReferences.
    /// </summary>
    public List<Suburb> GetClientSuburbListBySuburbId(long suburbId)
    {
      var getClientSuburbListBySuburbIdContract = new GetClientSuburbListBySuburbIdContract() {SuburbId = suburbId}; 
      var response = GetDataFromDataProvider<GetClientSuburbListBySuburbIdContract.OutputData>(getClientSuburbListBySuburbIdContract);
     
      CommonCacheHelper.FillReferences(response.SuburbList);
      return response.SuburbList;
    }

    /// <summary>
    /// Copies suburb.PortList into a new list for the contract; a null PortList makes the List
    /// constructor throw ArgumentNullException before sending. suburb.Id is then replaced with the
    /// returned id.
    /// </summary>
    public void SaveSuburb(Suburb suburb, long? refRegion)
    {

        SaveSuburbContract saveSuburbContract = new SaveSuburbContract() { Suburb = suburb , RefRegion = refRegion , PortList = new List<Port>(suburb.PortList)};
        SaveSuburbContract.OutputData outputData = GetDataFromDataProvider<SaveSuburbContract.OutputData>(saveSuburbContract);
        suburb.Id = outputData.SuburbId;
       
    }

    /// <summary>
    /// The nullable result is passed straight back from the output.
    /// </summary>
    public long? GetSuburbRegionId(long suburbId)
    {

        GetSurburbRegionIdContract getSurburbRegionIdContract = new GetSurburbRegionIdContract() { SuburbId = suburbId };
        return GetDataFromDataProvider<GetSurburbRegionIdContract.OutputData>(getSurburbRegionIdContract).RegionId;
     
    }
    /// <summary>
    /// Sends the whole batch of suburbs in one request; nothing is read back.
    /// </summary>
    public void SaveSuburbLatLon(List<Suburb> suburbList)
    {
      var request = new SaveSuburbLatLonContract() {SuburbList = suburbList};
      ExecuteOnDataProvider(request);

    }

    /// <summary>
    /// A null SupplierList becomes an empty list; references are not filled.
    /// </summary>
    public List<Supplier> GetSupplier(long? supplierId)
    {
      GetSupplierContract getSupplierContract = new GetSupplierContract() {SupplierId = supplierId};
      var response = GetDataFromDataProvider<GetSupplierContract.OutputData>(getSupplierContract);
      return response.SupplierList ?? new List<Supplier>();
    }

    /// <summary>
    /// The guard checks the session port, but the request carries the portId argument. With no
    /// session port it throws NoNullAllowedException before any call.
    /// </summary>
    public GetSupplierMaintenanceDataContract.OutputData GetSupplierList(long? portId)
    {
      if (!SessionParameters.PortId.HasValue)
        throw new NoNullAllowedException("PortId value must not be null");

      var getSupplierListDataContract = new GetSupplierMaintenanceDataContract() {PortId = portId};
      var response = GetDataFromDataProvider<GetSupplierMaintenanceDataContract.OutputData>(getSupplierListDataContract);

      CommonCacheHelper.FillReferences(response.SupplierList);
      return response;
    }

    /// <summary>
    /// Always returns a non-null SupplierList, since null is replaced after FillReferences.
    /// </summary>
    public GetSupplierDataContract.OutputData GetSupplierEditFormData(long? supplierId, List<Type> loadListTypes = null)
    {
      GetSupplierDataContract getSupplierDataContract = new GetSupplierDataContract()
      {
        SupplierId = supplierId, LoadListTypes = loadListTypes
      };
      var response = GetDataFromDataProvider<GetSupplierDataContract.OutputData>(getSupplierDataContract);
      CommonCacheHelper.FillReferences(response.SupplierList);

      if (response.SupplierList == null)
        response.SupplierList = new List<Supplier>();

      // Contacts and suburbs are filled only when loadListTypes was given and exactly one supplier
      // came back. The contacts are attached to that supplier, while the suburbs stay on the
      // response. With two suppliers, for example, neither list is filled.
      if (loadListTypes != null && response.SupplierList.Count == 1)
      {
        var supplier = response.SupplierList[0];
      
        CommonCacheHelper.FillReferences(response.ContactList);
        supplier.ContactList = response.ContactList;

        CommonCacheHelper.FillReferences(response.SuburbList);

      }

      return response;
    }

    /// <summary>
    /// Like GetPassengerEditData, this uses SessionParameters.PortId.Value, which throws when the
    /// session has no port.
    /// </summary>
    public List<Supplier> GetSupplierList()
    {
      var request = new GetSupplierListContract() { PortId = SessionParameters.PortId.Value };
      var response = GetDataFromDataProvider<GetSupplierListContract.OutputData>(request);
      CommonCacheHelper.FillReferences(response.SupplierList);
      return response.SupplierList;
    }

    /// <summary>
    /// The id is written back first, then the supplier's references are filled from the cache.
    /// </summary>
    public void SaveSupplier(Supplier supplier)
    {
      var request = new SaveSupplierContract() { Supplier = supplier };
      var response = GetDataFromDataProvider<SaveSupplierContract.OutputData>(request);
      supplier.Id = response.SupplierId;

      //Fill Navigational Reference
      CommonCacheHelper.FillReferences(supplier);

    }

    /// <summary>
    /// Any exception is logged through m_Log and turned into a null return. A null
    /// SupplierPaymentId from the server also returns null, so null alone does not show that the
    /// call failed.
    /// </summary>
    public long? SaveSupplierPaymentDetails(SupplierPayment supplierPayment)
    {
      try
      {
        var request = new SaveSupplierPayment1Contract() { SupplierPayment = supplierPayment };
        var response = GetDataFromDataProvider<SaveSupplierPayment1Contract.OutputData>(request);
        return response.SupplierPaymentId;
      }
      catch (Exception e)
      {
        m_Log.Error( e );
        return null;
      }
     
    }

    /// <summary>
    /// User objects are fetched by owner, with references filled before return.
    /// </summary>
    public List<UserObject> GetUserObject(string owner)
    {
      GetUserObjectContract getUserObjectContract = new GetUserObjectContract() { Owner = owner };
      GetUserObjectContract.OutputData outputData = GetDataFromDataProvider<GetUserObjectContract.OutputData>(getUserObjectContract);
      CommonCacheHelper.FillReferences(outputData.UserObjectList);
      return outputData.UserObjectList;
    }
    /// <summary>
    /// Returns the UserObject sent back by the server rather than updating the argument, so callers
    /// should use the returned instance.
    /// </summary>
    public UserObject SaveUserObject(UserObject userObject)
    {
      SaveUserObjectContract saveUserObjectContract = new SaveUserObjectContract() { UserObject = userObject };
      SaveUserObjectContract.OutputData outputData = GetDataFromDataProvider<SaveUserObjectContract.OutputData>(saveUserObjectContract);
      return outputData.UserObject;
    }
  }
}

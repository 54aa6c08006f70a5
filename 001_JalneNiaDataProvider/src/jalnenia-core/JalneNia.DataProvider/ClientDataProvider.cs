using System;
using System.Collections.Generic;
using System.Linq;
using JalneNia.CommonClasses;
using JalneNia.WCF.DataProvider;
using SLib;
using SLib.Extensions;
using SLib.Collections.Extensions;
using SLib.Miscellaneous;
using SLib.Global;
using System.Data;
using SLib.WCF.DataProvider;
using SLib.Logger;


namespace JalneNia.DataProvider
{
    public abstract partial class ClientDataProvider : BaseDataProvider<IWcfService>
    {

        #region Security section
        /// <summary>
        /// Gets the user list.
        /// </summary>
        /// <returns></returns>
        public TDList<User> GetUserList()
        {
            // The contract carries no filter here, and the returned list is passed to
            // FillReferences without a null check.
            var contract = new JalneNia.WCF.DataProvider.GetUserContract();
            var userList = GetDataFromDataProvider<JalneNia.WCF.DataProvider.GetUserContract.OutputData>(contract).UserList;

            //copy the references from list
            CommonCacheHelper.FillReferences(userList);

            return userList;
        }

        /// <summary>
        /// Gets the validated user.
        /// </summary>
        /// <param name="login">The login.</param>
        /// <param name="passwordHash">The password hash.</param>
        /// <returns></returns>
        public User GetValidatedUser(string login, string passwordHash)
        {
            // The hash is forwarded exactly as given; no hashing happens in this method, so
            // callers must pass an already-hashed value.
            var contract = new JalneNia.WCF.DataProvider.GetValidatedUserContract
            {
                Login = login,
                PasswordHash = passwordHash,
            };

            return GetDataFromDataProvider<JalneNia.WCF.DataProvider.GetValidatedUserContract.OutputData>(contract).User;
        }

        /// <summary>
        /// Gets the user.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <returns></returns>
        public TDList<User> GetUser(long? userId)
        {
            // A null userId leaves the filter unset, which is the same contract that GetUserList
            // sends with no id.
            var contract = new JalneNia.WCF.DataProvider.GetUserContract
            {
                UsersId = userId,
            };

            // A null list from the service is replaced by an empty one, so callers can always
            // iterate the result.
            return GetDataFromDataProvider<JalneNia.WCF.DataProvider.GetUserContract.OutputData>(contract).UserList ?? new TDList<User>();
        }

        /// <summary>
        /// Saves the user.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <returns></returns>
        public User SaveUser(User user)
        {
            var contract = new JalneNia.WCF.DataProvider.SaveUserContract
            {
                User = user,
            };

            return GetDataFromDataProvider<JalneNia.WCF.DataProvider.SaveUserContract.OutputData>(contract).User;
        }

        /// <summary>
        /// Saves the user role list.
        /// </summary>
        /// <param name="user">The user.</param>
        public void SaveUserRoleList(User user)
        {

            // ExecuteOnDataProvider returns nothing, so the user object is not refreshed from the
            // service after its roles are saved.
            ExecuteOnDataProvider(new JalneNia.WCF.DataProvider.SaveUserRoleListContract
            {
                User = user
            });
        }

        /// <summary>
        /// Gets the user role list.
        /// </summary>
        /// <returns></returns>
        public TDList<UserRole> GetUserRoleList()
        {
            var contract = new JalneNia.WCF.DataProvider.GetUserRoleContract();

            var userRoleList = GetDataFromDataProvider<JalneNia.WCF.DataProvider.GetUserRoleContract.OutputData>(contract).UserRoleList;

            // Unlike GetUser, the returned list has no null guard here, so a null UserRoleList
            // fails at this loop instead of yielding an empty result.
            foreach (var userRole in userRoleList)
            {
                // Permission ids are matched as whole tokens wrapped in "~", so id 1 does not
                // match inside id 12. For example, "~3~12~" contains "~12~" but not "~1~". The
                // delimited string must therefore begin and end with "~", or its first and last
                // ids are never found. Only permissions already held in
                // m_CommonCache.UserPermissionList can be attached; an id that is absent from the
                // cache is dropped without notice.
                userRole.UserPermissionList = new TDList<UserPermission>(m_CommonCache.UserPermissionList.Where(p => userRole.UserPermissionDelimitedIDs.Contains("~" + p.Id + "~")).ToList());
            }

            return new TDList<UserRole>(userRoleList);
        }

        /// <summary>
        /// Gets the user role.
        /// </summary>
        /// <param name="userRoleId">The user role id.</param>
        /// <returns></returns>
        public UserRole GetUserRole(long userRoleId)
        {
            var contract = new JalneNia.WCF.DataProvider.GetUserRoleContract
            {
                UserRoleId = userRoleId
            };

            var result = GetDataFromDataProvider<JalneNia.WCF.DataProvider.GetUserRoleContract.OutputData>(contract);

            // The first role is returned even if the service sends back more than one. Null is
            // returned when the list is null or empty, so callers must handle a missing role.
            if (result.UserRoleList != null && result.UserRoleList.Count > 0)
            {
                return result.UserRoleList[0];
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// Saves the user role.
        /// </summary>
        /// <param name="userRole">The user role.</param>
        public UserRole SaveUserRole(UserRole userRole)
        {
            var contract = new JalneNia.WCF.DataProvider.SaveUserRoleContract
            {
                UserRole = userRole
            };

            return GetDataFromDataProvider<JalneNia.WCF.DataProvider.SaveUserRoleContract.OutputData>(contract).UserRole;
        }

        /// <summary>
        /// Saves the user role permission list.
        /// </summary>
        /// <param name="userRole">The user role.</param>
        public void SaveUserRolePermissionList(UserRole userRole)
        {
            var contract = new JalneNia.WCF.DataProvider.SaveUserRolePermissionListContract
            {
                UserRole = userRole
            };

            // Nothing comes back from this call, and userRole is left as it was passed in.
            ExecuteOnDataProvider(contract);
        }
        #endregion

        #region Vehicle Section

        /// <summary>
        /// Gets the vehicle edit form data.
        /// </summary>
        /// <param name="vehicleId">The vehicle id.</param>
        /// <param name="contractorId">The contractor id.</param>
        /// <returns></returns>
        public GetVehicleEditFormDataContract.OutputData GetVehicleEditFormData(long? vehicleId, long? contractorId)
        {
            var contract = new JalneNia.WCF.DataProvider.GetVehicleEditFormDataContract
            {
                VehicleId = vehicleId,
                ContractorId = contractorId,
            };

            // Only Vehicle and ChauffeurList get their references filled; any other lists in the
            // result are returned as the service sent them.
            var result = GetDataFromDataProvider<JalneNia.WCF.DataProvider.GetVehicleEditFormDataContract.OutputData>(contract);

            //copy the references from lists
            CommonCacheHelper.FillReferences(result.Vehicle);
            CommonCacheHelper.FillReferences(result.ChauffeurList);

            return result;
        }

        /// <summary>
        /// Gets the vehicle data on vehicle type.
        /// </summary>
        /// <param name="refVehicleType">Type of the ref vehicle.</param>
        /// <returns></returns>
        public GetVehicleDataOnVehicleTypeContract.OutputData GetVehicleDataOnVehicleType(long? refVehicleType)
        {
            var contract = new JalneNia.WCF.DataProvider.GetVehicleDataOnVehicleTypeContract
            {
                VehicleTypeId = refVehicleType,
            };

            var result = GetDataFromDataProvider<JalneNia.WCF.DataProvider.GetVehicleDataOnVehicleTypeContract.OutputData>(contract);
            return result;
        }

        /// <summary>
        /// Gets the vehicle list.
        /// </summary>
        /// <returns></returns>
        public List<Vehicle> GetVehicleList()
        {
            // References are filled on VehicleList before it is returned, so callers receive the
            // filled list.
            var contract = new JalneNia.WCF.DataProvider.GetVehicleListDataContract();
            var result = GetDataFromDataProvider<JalneNia.WCF.DataProvider.GetVehicleListDataContract.OutputData>(contract);

            //copy the references from lists
            CommonCacheHelper.FillReferences(result.VehicleList);
            return result.VehicleList;
        }

        /// <summary>
        /// Searches the vehicle for reservation.
        /// </summary>
        /// <param name="filterObject">The filter object.</param>
        /// <returns></returns>
        public List<Vehicle> SearchVehicleForReservation(SearchVehicleForReservationFilterObject filterObject)
        {
            var contract = new JalneNia.WCF.DataProvider.SearchVehicleForReservationContract
            {
                FilterObject = filterObject
            };

            // No FillReferences call is made on this result, unlike GetVehicleList, so reference
            // properties stay as they were deserialized.
            var outputData = GetDataFromDataProvider<JalneNia.WCF.DataProvider.SearchVehicleForReservationContract.OutputData>(contract);

            return outputData.VehicleList;
        }

        /// <summary>
        /// Gets the vehicle report list data contract.
        /// </summary>
        /// <param name="_ContractorID">The _ contractor ID.</param>
        /// <param name="_VehicleID">The _ vehicle ID.</param>
        /// <param name="_FromDate">From date.</param>
        /// <param name="_ToDate">To date.</param>
        /// <param name="_ChauffeurID">The _ chauffeur ID.</param>
        /// <returns></returns>
        public List<RepVehicleReport> GetVehicleReportListDataContract(string _ContractorID, string _VehicleID, DateTime? _FromDate, DateTime? _ToDate, long? _ChauffeurID)
        {
            // The contractor and vehicle ids travel as strings while the chauffeur id is a long?.
            // The strings are passed on unparsed.
            var _Contract = new GetVehicleReportListDataContract
            {
                ContractorID = _ContractorID,
                VehicleID = _VehicleID,
                FromDate = _FromDate,
                ToDate = _ToDate,
                ChauffeurID = _ChauffeurID
            };
            var _Result = GetDataFromDataProvider<GetVehicleReportListDataContract.OutputData>(_Contract);

            return _Result.VehicleReportResultList;
        }

        /// <summary>
        /// Saves the vehicle.
        /// </summary>
        /// <param name="vehicle">The vehicle.</param>
        public void SaveVehicle(Vehicle vehicle)
        {
            var contract = new JalneNia.WCF.DataProvider.SaveVehicleContract
            {
                Vehicle = vehicle
            };

            var result = GetDataFromDataProvider<JalneNia.WCF.DataProvider.SaveVehicleContract.OutputData>(contract);

            // The id assigned by the service is written onto the caller's instance before
            // references are filled, so that object carries the stored id after the call.
            vehicle.Id = result.VehicleId;
            // This fills references on the same instance that was passed in; no new Vehicle is
            // returned.
            CommonCacheHelper.FillReferences(vehicle);
        }

        /// <summary>
        /// Saves the chauffeur status.
        /// </summary>
        /// <param name="chauffeurId">The chauffeur id.</param>
        /// <param name="vehicleId">The vehicle id.</param>
        /// <param name="chauffeurStatusId">The chauffeur status id.</param>
        /// <param name="chauffeurStatusDate">The chauffeur status date.</param>
        public void SaveChauffeurStatus(long chauffeurId, long vehicleId, long chauffeurStatusId, DateTime chauffeurStatusDate)
        {
            var contract = new JalneNia.WCF.DataProvider.SaveChauffeurStatusContract
            {
                ChauffeurId = chauffeurId,
                VehicleId = vehicleId,
                ChauffeurStatusId = chauffeurStatusId,
                ChauffeurStatusDate = chauffeurStatusDate,
            };

            // The status date supplied by the caller is sent unchanged; no current time is put in
            // its place.
            ExecuteOnDataProvider(contract);
        }

        /// <summary>
        /// Sets the vehicle logout.
        /// </summary>
        /// <param name="vechile">The vechile.</param>
        public void SetVehicleLogout(Vehicle vechile)
        {
            var contract = new JalneNia.WCF.DataProvider.SetVehicleLogOutContract
            {
                VechileId = vechile.Id.Value,
            };
            ExecuteOnDataProvider(contract);
        }

        /// <summary>
        /// Gets the vehicles list for web booking over view.
        /// </summary>
        /// <param name="portID">The port ID.</param>
        /// <returns></returns>
        public List<Vehicle> GetVehiclesListForWebBookingOverView(int portID)
        {
            // The exception is logged and then rethrown with "throw;", which keeps the original
            // stack trace. Callers still see the failure; this method does not swallow it.
            try
            {
                var contract = new GetBokingOverViewWebVehicleDataContract
                {
                    PortID = portID
                };
                var output = GetDataFromDataProvider<GetBokingOverViewWebVehicleDataContract.OutputData>(contract);

                return output.VehicleList;

            }
            catch (Exception ex)
            { m_Log.Error(ex); throw; }

        }

        #endregion Vehicle

        #region Zone Base Section

        /// <summary>
        /// Gets the zone base edit data.
        /// </summary>
        /// <param name="zoneBaseId">The zone base id.</param>
        /// <param name="loadListTypes">The load list types.</param>
        /// <param name="port">The port.</param>
        /// <returns></returns>
        public GetZoneBaseEditDataContract.OutputData GetZoneBaseEditData(long? zoneBaseId, List<Type> loadListTypes, Port port)
        {
            // Only port.RefState is sent, not the port id, and a null port throws here before any
            // call is made.
            var contract = new GetZoneBaseEditDataContract
            {
                ZoneBaseId = zoneBaseId,
                RefState = port.RefState,
                LoadListTypes = loadListTypes
            };
            var result = GetDataFromDataProvider<GetZoneBaseEditDataContract.OutputData>(contract);

            // Both ZoneBase and SuburbList are handed to FillReferences without a null check,
            // unlike the ZoneRate guard in GetZoneRateEditData.
            CommonCacheHelper.FillReferences(result.ZoneBase);
            CommonCacheHelper.FillReferences(result.SuburbList);

            return result;
        }

        /// <summary>
        /// Saves the zone base.
        /// </summary>
        /// <param name="zoneBase">The zone base.</param>
        public void SaveZoneBase(ZoneBase zoneBase)
        {
            var contract = new SaveZoneBaseContract
            {
                ZoneBase = zoneBase,
            };
            var result = GetDataFromDataProvider<SaveZoneBaseContract.OutputData>(contract);
            // The new id from the service is copied onto the caller's object, so the same instance
            // reflects the stored record.
            zoneBase.Id = result.ZoneBaseId;
        }

        /// <summary>
        /// Gets the zone base child lists.
        /// </summary>
        /// <param name="zoneBaseId">The zone base id.</param>
        /// <returns></returns>
        public GetZoneBaseChildListsContract.OutputData GetZoneBaseChildLists(long zoneBaseId)
        {
            var contract = new GetZoneBaseChildListsContract
            {
                ZoneBaseId = zoneBaseId,
            };
            return GetDataFromDataProvider<GetZoneBaseChildListsContract.OutputData>(contract);
        }

        /// <summary>
        /// Gets the zone base.
        /// </summary>
        /// <param name="port">The port.</param>
        /// <returns></returns>
        public GetZoneBaseContract.OutputData GetZoneBase(Port port)
        {
            // The zone base id and the delimited id list are left null, so the port id is the only
            // filter given; the port must not be null.
            var contract = new GetZoneBaseContract
            {
                ZoneBaseId = null,
                PortId = port.Id,
                ZoneBaseDelimitedIDs = null,
            };
            var result = GetDataFromDataProvider<GetZoneBaseContract.OutputData>(contract);
            // References are filled on ZoneBaseList before the whole output is returned.
            CommonCacheHelper.FillReferences(result.ZoneBaseList);
            return result;
        }


        #endregion ZoneBase

        #region Zone Section

        /// <summary>
        /// Gets the zone.
        /// </summary>
        /// <param name="zoneId">The zone id.</param>
        /// <param name="zoneBaseId">The zone base id.</param>
        /// <returns></returns>
        public GetZoneContract.OutputData GetZone(long? zoneId, long? zoneBaseId)
        {
            var contract = new GetZoneContract
            {
                ZoneId = zoneId,
                ZoneBaseId = zoneBaseId,
            };
            return GetDataFromDataProvider<GetZoneContract.OutputData>(contract);
        }

        /// <summary>
        /// Gets the zone edit data.
        /// </summary>
        /// <param name="zoneId">The zone id.</param>
        /// <returns></returns>
        public GetZoneEditDataContract.OutputData GetZoneEditData(long zoneId)
        {
            var contract = new GetZoneEditDataContract
            {
                ZoneId = zoneId,
            };
            return GetDataFromDataProvider<GetZoneEditDataContract.OutputData>(contract);
        }

        /// <summary>
        /// Saves the zone.
        /// </summary>
        /// <param name="zone">The zone.</param>
        public void SaveZone(Zone zone)
        {
            var contract = new SaveZoneContract
            {
                Zone = zone
            };
            var result = GetDataFromDataProvider<SaveZoneContract.OutputData>(contract);
            // The id returned by the service replaces zone.Id on the passed object.
            zone.Id = result.ZoneId;
        }

        #endregion Zone

        #region ZoneRate Section
        /// <summary>
        /// Gets the zone rate.
        /// </summary>
        /// <param name="zoneRateId">The zone rate id.</param>
        /// <param name="zoneRateSetId">The zone rate set id.</param>
        /// <returns></returns>
        public GetZoneRateContract.OutputData GetZoneRate(long? zoneRateId, long? zoneRateSetId)
        {

            var contract = new GetZoneRateContract
            {
                ZoneRateId = zoneRateId,
                ZoneRateSetId = zoneRateSetId
            };
            var result = GetDataFromDataProvider<GetZoneRateContract.OutputData>(contract);

            // References are filled on ZoneRateList without a null check.
            CommonCacheHelper.FillReferences(result.ZoneRateList);
            return result;
        }

        /// <summary>
        /// Gets the zone rate edit data.
        /// </summary>
        /// <param name="zoneRateId">The zone rate id.</param>
        /// <param name="zoneBaseId">The zone base id.</param>
        /// <param name="loadListTypes">The load list types.</param>
        /// <returns></returns>
        public GetZoneRateEditDataContract.OutputData GetZoneRateEditData(long? zoneRateId, long? zoneBaseId, List<Type> loadListTypes)
        {
            var contract = new GetZoneRateEditDataContract
            {
                ZoneRateId = zoneRateId,
                ZoneBaseId = zoneBaseId,
                LoadListTypes = loadListTypes
            };
            var result = GetDataFromDataProvider<GetZoneRateEditDataContract.OutputData>(contract);

            // ZoneRate can come back null, for example when no zoneRateId is given, so references
            // are filled only when a rate is present.
            if (result.ZoneRate != null)
            {
                CommonCacheHelper.FillReferences(result.ZoneRate);
            }
            return result;
        }

        /// <summary>
        /// Saves the zone rate.
        /// </summary>
        /// <param name="zoneRate">The zone rate.</param>
        public void SaveZoneRate(ZoneRate zoneRate)
        {
            var contract = new SaveZoneRateContract
            {
                ZoneRate = zoneRate
            };
            var result = GetDataFromDataProvider<SaveZoneRateContract.OutputData>(contract);
            // The id returned by the service replaces zoneRate.Id on the passed object.
            zoneRate.Id = result.ZoneRateId;
        }
        #endregion ZoneRate

        #region ZoneRateKey Section
        /// <summary>
        /// Gets the zone rate key.
        /// </summary>
        /// <param name="zoneRateKeyId">The zone rate key id.</param>
        /// <param name="zoneBaseId">The zone base id.</param>
        /// <returns></returns>
        public GetZoneRateKeyContract.OutputData GetZoneRateKey(long? zoneRateKeyId, long? zoneBaseId)
        {
            var contract = new GetZoneRateKeyContract
            {
                ZoneRateKeyId = zoneRateKeyId,
                ZoneBaseId = zoneBaseId
            };

            return GetDataFromDataProvider<GetZoneRateKeyContract.OutputData>(contract);
        }

        /// <summary>
        /// Gets the zone rate key edit data.
        /// </summary>
        /// <param name="zoneRateKeyId">The zone rate key id.</param>
        /// <returns></returns>
        public GetZoneRateKeyEditDataContract.OutputData GetZoneRateKeyEditData(long zoneRateKeyId)
        {
            var contract = new GetZoneRateKeyEditDataContract
            {
                ZoneRateKeyId = zoneRateKeyId,
            };
            return GetDataFromDataProvider<GetZoneRateKeyEditDataContract.OutputData>(contract);
        }

        /// <summary>
        /// Saves the zone rate key.
        /// </summary>
        /// <param name="zoneRateKey">The zone rate key.</param>
        public void SaveZoneRateKey(ZoneRateKey zoneRateKey)
        {
            var contract = new SaveZoneRateKeyContract
            {
                ZoneRateKey = zoneRateKey,
            };
            var result = GetDataFromDataProvider<SaveZoneRateKeyContract.OutputData>(contract);
            // The id returned by the service replaces zoneRateKey.Id on the passed object.
            zoneRateKey.Id = result.ZoneRateKeyId;
        }
        #endregion ZoneRateKey

        #region ZoneRateSet Section

        /// <summary>
        /// Gets the zone rate set.
        /// </summary>
        /// <param name="zoneRateSetId">The zone rate set id.</param>
        /// <param name="zoneRateKeyId">The zone rate key id.</param>
        /// <param name="port">The port.</param>
        /// <returns></returns>
        public List<ZoneRateSet> GetZoneRateSet(long? zoneRateSetId, long? zoneRateKeyId, Port port)
        {
            var contract = new GetZoneRateSetContract
            {
                ZoneRateSetId = zoneRateSetId,
                PortId = port.Id,
                ZoneRateKeyId = zoneRateKeyId
            };
            // Only port.Id is read, so a null port throws before the request is sent.
            return GetDataFromDataProvider<GetZoneRateSetContract.OutputData>(contract).ZoneRateSetList;
        }

        /// <summary>
        /// Saves the zone rate set.
        /// </summary>
        /// <param name="zoneRateSet">The zone rate set.</param>
        public void SaveZoneRateSet(ZoneRateSet zoneRateSet)
        {
            var contract = new SaveZoneRateSetContract
            {
                ZoneRateSet = zoneRateSet,
            };
            var result = GetDataFromDataProvider<SaveZoneRateSetContract.OutputData>(contract);
            // The id returned by the service replaces zoneRateSet.Id on the passed object.
            zoneRateSet.Id = result.ZoneRateSetId;
        }

        /// <summary>
        /// Saves the copy zone rate set.
        /// </summary>
        /// <param name="zoneRateSet">The zone rate set.</param>
        public void SaveCopyZoneRateSet(ZoneRateSet zoneRateSet)
        {
            var contract = new SaveCopyZoneRateContract
            {
                ZoneRateSet = zoneRateSet,
            };
            // The output is discarded and zoneRateSet is not updated from it, unlike
            // SaveZoneRateSet, which writes back the new id.
            GetDataFromDataProvider<SaveCopyZoneRateContract.OutputData>(contract);
        }
        #endregion ZoneRateSet 

        #region Miscellaneous Costs
        /// <summary>
        /// Gets the miscellaneous cost data.
        /// </summary>
        /// <param name="bookingId">The booking id.</param>
        /// <param name="clientId">The client id.</param>
        /// <returns></returns>
        public GetMiscellaneousCostFormContract.OutputData GetMiscellaneousCostData(long bookingId, long clientId)
        {
            var contract = new GetMiscellaneousCostFormContract
            {
                BookingId = bookingId,
                ClientId = clientId
            };
            return GetDataFromDataProvider<GetMiscellaneousCostFormContract.OutputData>(contract);
        }

        /// <summary>
        /// Saves the booking sundries.
        /// </summary>
        /// <param name="bookingList">The booking list.</param>
        /// <param name="changedSundryList">The changed sundry list.</param>
        public void SaveBookingSundries(List<Booking> bookingList, List<BookingSundry> changedSundryList)
        {
            var contract = new SaveBookingsBookingSundryContract
            {
                BookingList = bookingList,
                BookingSundryList = changedSundryList
            };
            var result = GetDataFromDataProvider<SaveBookingsBookingSundryContract.OutputData>(contract);

            // When the service sends no final list, the caller's SundryTotal values stay as they
            // were before the save.
            if (result.FinalBookingList != null)
            {
                foreach (Booking booking in bookingList)
                {
                    // Only SundryTotal is copied back onto the caller's bookings; every other
                    // field keeps its client-side value. Each booking in bookingList needs a match
                    // by Id in FinalBookingList, because Find returns null when nothing matches
                    // and the property read then throws.
                    booking.SundryTotal = result.FinalBookingList.Find(o => o.Id == booking.Id).SundryTotal;

                }
            }
        }

        /// <summary>
        /// Saves the booking sundry.
        /// </summary>
        /// <param name="changedSundryList">The changed sundry list.</param>
        /// <returns></returns>
        public SaveBookingSundryContract.OutputData SaveBookingSundry(List<BookingSundry> changedSundryList)
        {
            var contract = new SaveBookingSundryContract
            {
                BookingSundryList = changedSundryList
            };
            return GetDataFromDataProvider<SaveBookingSundryContract.OutputData>(contract);
        }

        /// <summary>
        /// Saves the miscellaneous cost data.
        /// </summary>
        /// <param name="refBooking">The ref booking.</param>
        /// <param name="bookingSundries">The booking sundries.</param>
        /// <param name="amountCollected">The amount collected.</param>
        /// <param name="amountCollectedChanged">if set to <c>true</c> [amount collected changed].</param>
        /// <param name="totalDistance">The total distance.</param>
        /// <param name="totalDistanceChanged">if set to <c>true</c> [total distance changed].</param>
        /// <param name="waitingDuration">Duration of the waiting.</param>
        /// <param name="waitingDurationChanged">if set to <c>true</c> [waiting duration changed].</param>
        /// <param name="dateCompleted">The date completed.</param>
        /// <param name="dateCompletedChanged">if set to <c>true</c> [date completed changed].</param>
        /// <param name="verificationDate">The verification date.</param>
        /// <param name="refChargeStatus">The ref charge status.</param>
        /// <param name="notes">The notes.</param>
        /// <param name="priceComputed">The price computed.</param>
        /// <param name="baseContractorCost">The base contractor cost.</param>
        /// <param name="driverPayStatus">The driver pay status.</param>
        public void SaveMiscellaneousCostData(long refBooking, List<BookingSundry> bookingSundries, decimal? amountCollected, bool amountCollectedChanged, int? totalDistance, bool totalDistanceChanged, int? waitingDuration, bool waitingDurationChanged, DateTime? dateCompleted, bool dateCompletedChanged, DateTime verificationDate, long? refChargeStatus, string notes, decimal? priceComputed, decimal? baseContractorCost, string driverPayStatus)
        {
            // Each nullable value is sent together with its own Changed flag, and the value is
            // sent even when its flag is false. Receiving code therefore needs the flag to tell an
            // edit apart from an untouched field.
            var contract = new SaveMiscellaneousCostFormContract
            {
                RefBooking = refBooking,
                BookingSundries = bookingSundries,
                AmountCollected = amountCollected,
                AmountCollectedChanged = amountCollectedChanged,
                TotalDistance = totalDistance,
                TotalDistanceChanged = totalDistanceChanged,
                WaitingDuration = waitingDuration,
                WaitingDurationChanged = waitingDurationChanged,
                DateCompleted = dateCompleted,
                DateCompletedChanged = dateCompletedChanged,
                VerificationDate = verificationDate,
                RefChargeStatus = refChargeStatus,
                Notes = notes,
                PriceComputed = priceComputed,
                BaseContractorCost = baseContractorCost,
                DriverPayStatus = driverPayStatus
            };
            ExecuteOnDataProvider(contract);
        }

        /// <summary>
        /// Saves the booking date completed.
        /// </summary>
        /// <param name="_refBooking">The _ref booking.</param>
        /// <param name="_DateCompleted">The _ date completed.</param>
        public void SaveBookingDateCompleted(long _refBooking, DateTime? _DateCompleted)
        {
            // A null _DateCompleted is forwarded as null rather than being skipped.
            var contract = new SaveBookingDataCompleted
            {
                BookingId = _refBooking,
                DateCompleted = _DateCompleted,
            };
            ExecuteOnDataProvider(contract);
        }

        /// <summary>
        /// Saves the booking payments.
        /// </summary>
        /// <param name="bookingPayment">The booking payment.</param>
        /// <returns></returns>
        public long? SaveBookingPayments(BookingPayment bookingPayment)
        {
            var contract = new SaveBookingPaymentContract
            {
                BookingPayment = bookingPayment
            };
            // The new payment id is returned to the caller rather than written onto
            // bookingPayment, and it may be null.
            return GetDataFromDataProvider<SaveBookingPaymentContract.OutputData>(contract).BookingPaymentId;
        }
        #endregion

        #region Messages
        /// <summary>
        /// Sends the message to chauffeur.
        /// </summary>
        /// <param name="chauffeurIdList">The chauffeur id list.</param>
        /// <param name="messageText">The message text.</param>
        /// <param name="messageDate">The message date.</param>
        /// <returns></returns>
        public SendMessageToChauffeurContract.OutputData SendMessageToChauffeur(List<long> chauffeurIdList, string messageText, DateTime messageDate)
        {
            // The chauffeur id list and the message date go out as given, and the service's output
            // is returned untouched.
            var contract = new SendMessageToChauffeurContract
            {
                ChauffeurIdList = chauffeurIdList,
                MessageText = messageText,
                MessageDate = messageDate
            };

            var result = GetDataFromDataProvider<SendMessageToChauffeurContract.OutputData>(contract);
            return result;
        }

        /// <summary>
        /// Updates the message is read.
        /// </summary>
        /// <param name="message">The message.</param>
        public void UpdateMessageIsRead(Message message)
        {
            var contract = new UpdateMessageIsReadContract
            {
                Id = message.Id,
                IsRead = message.IsRead,
            };
            // The output is ignored; the call runs only for its effect on the service.
            GetDataFromDataProvider<UpdateMessageIsReadContract.OutputData>(contract);
        }
        #endregion

        #region Supplier Booking Section

        /// <summary>
        /// Gets the supplier booking list.
        /// </summary>
        /// <returns></returns>
        public GetSupplierBookingSearchContract.OutputData GetSupplierBookingList()
        {
            // All filters are null. This is the same contract the three-argument overload builds
            // when given nulls.
            var contract = new GetSupplierBookingSearchContract
            {
                SupplierId = null,
                BookingStartDate = null,
                BookingEndDate = null
            };
            return GetDataFromDataProvider<GetSupplierBookingSearchContract.OutputData>(contract);
        }

        /// <summary>
        /// Gets the supplier booking list.
        /// </summary>
        /// <param name="supplierID">The supplier ID.</param>
        /// <param name="bookingStartDate">The booking start date.</param>
        /// <param name="bookingEndDate">The booking end date.</param>
        /// <returns></returns>
        public GetSupplierBookingSearchContract.OutputData GetSupplierBookingList(long? supplierID, string bookingStartDate, string bookingEndDate)
        {
            // The dates are passed through as strings with no parsing, so their format is whatever
            // the service accepts.
            var contract = new GetSupplierBookingSearchContract
            {
                SupplierId = supplierID,
                BookingStartDate = bookingStartDate,
                BookingEndDate = bookingEndDate
            };
            return GetDataFromDataProvider<GetSupplierBookingSearchContract.OutputData>(contract);
        }
        #endregion

        #region ContractorInvoice

        /// <summary>
        /// Gets the OpenContractorInvoices.
        /// </summary>
        /// <param name="contractorID">The contractor ID.</param>
        /// <returns></returns>
        public GetContractorInvoiceContract.OutputData GetContractorInvoice(long? contractorID)
        {
            var contract = new GetContractorInvoiceContract
            {
                RefContractor = contractorID
            };
            return GetDataFromDataProvider<GetContractorInvoiceContract.OutputData>(contract);
        }

        /// <summary>
        /// Saves the OpenContractorInvoice as Paid.
        /// </summary>
        /// <param name="delimatedInvoiceIds">The delimated invoice ids.</param>
        /// <param name="paidDate">The paid date.</param>
        /// <param name="isPaid">if set to <c>true</c> [is paid].</param>
        /// <returns></returns>
        public SaveContractorInvoicePaidStatusContract.OutputData SaveContractorInvoicePaidDetails(string delimatedInvoiceIds, DateTime? paidDate, bool isPaid)
        {
            // The id list is forwarded as one delimited string; this method neither checks nor
            // splits it.
            var contract = new SaveContractorInvoicePaidStatusContract
            {
                DelimatedInvoiceIds = delimatedInvoiceIds,
                PaidDate = paidDate,
                IsPaid = isPaid
            };
            return GetDataFromDataProvider<SaveContractorInvoicePaidStatusContract.OutputData>(contract);
        }

        #endregion

        #region Pay Query

        #region Save Pay Query
        /// <summary>
        /// Saves the booking contractor pay query.
        /// </summary>
        /// <param name="_PayQuery">The _ pay query.</param>
        public long SaveBookingContractorPayQuery(PayQuery _PayQuery)
        {
            var _Contract = new SaveBookingContractorPayQuery
            {
                PayQuery = _PayQuery,
            };
            // The new pay query id is only returned; _PayQuery.Id is not set here, unlike the Save
            // methods in the zone sections.
            return GetDataFromDataProvider<SaveBookingContractorPayQuery.OutputData>(_Contract).PayQueryId;
        }
        #endregion

        #region Get Pay Query

        /// <summary>
        /// Gets the booking contractor pay query
        /// </summary>
        /// <param name="_PayQueryId"> unique identifier for getting PayQuery</param>
        /// <param name="_ContractorId"> unique identifier for getting PayQuery related to contractor </param>
        /// <returns></returns>
        public List<PayQuery> GetBookingPayQuery(long? _PayQueryId = null, long? _ContractorId = null)
        {
            // Both filters are optional, and calling with no arguments sends both as null.
            var _Contract = new GetBookingContractPayQuery
            {
                PayQueryId = _PayQueryId,
                ContractorId = _ContractorId,
            };
            var output = GetDataFromDataProvider<GetBookingContractPayQuery.OutputData>(_Contract);

            output.PayQuery = output.PayQuery;

            return output.PayQuery;
        }
        #endregion
        #region Get All PayQuery On Condition
        /// <summary>
        /// Gets all pay query for booking.
        /// </summary>
        /// <param name="_PayQueryID">The _ pay query ID.</param>
        /// <returns></returns>
        public GetPayQuerySearchContract.OutputData GetAllPayQueryForBooking(long _PayQueryID)
        {
            var contract = new GetPayQuerySearchContract
            {
                PayQueryID = _PayQueryID
            };
            return GetDataFromDataProvider<GetPayQuerySearchContract.OutputData>(contract);
        }
        #endregion

        #region Methods on pay query

        /// <summary>
        /// Gets the contractor pay query.
        /// </summary>
        /// <param name="portId">The port id.</param>
        /// <param name="dateFrom">The date from.</param>
        /// <param name="dateTo">The date to.</param>
        /// <param name="isResolved">The is resolved.</param>
        /// <returns></returns>
        public GetContractorPayQueryDataContract.OutputData GetContractorPayQueryData(long portId, DateTime? dateFrom, DateTime? dateTo, bool isResolved)
        {
            var contract = new GetContractorPayQueryDataContract
            {
                PortId = portId,
                DateFrom = dateFrom,
                DateTo = dateTo,
                IsResolved = isResolved,
            };
            return GetDataFromDataProvider<GetContractorPayQueryDataContract.OutputData>(contract);
        }

        /// <summary>
        /// Saves the pay query status.
        /// </summary>
        /// <param name="_PayQueryIDs">The _ pay query I ds.</param>
        /// <param name="_RefPayQueryStatus">The _ ref pay query status.</param>
        public void SavePayQueryStatus(string _PayQueryIDs, long _RefPayQueryStatus)
        {
            // The ids go out as a single string, unparsed, and every listed pay query gets the
            // same status.
            var contract = new SavePayQueryStatusDataContract
            {
                PayQueryIDs = _PayQueryIDs,
                PayQueryStatus = _RefPayQueryStatus,
            };

            ExecuteOnDataProvider(contract);
        }
        #endregion

        #endregion

        #region SaveSupplierBookingDetail

        /// <summary>
        /// Saves the supplier booking detail.
        /// </summary>
        /// <param name="_refBooking">The _ref booking.</param>
        /// <param name="_SupplierConfirmationNo">The _ supplier confirmation no.</param>
        /// <param name="_CostOffload">The _ cost offload.</param>
        /// <param name="_IsModified">if set to <c>true</c> [is modified].</param>
        /// <param name="_DateCompleted">The _ date completed.</param>
        public void SaveSupplierBookingDetail(long _refBooking, string _SupplierConfirmationNo, decimal _CostOffload, bool _IsModified, DateTime? _DateCompleted)
        {
            // CostOffload is a plain decimal, so a value is always sent, while DateCompleted may
            // be null.
            var contract = new SaveSupplierBookingDetailContract
            {
                BookingId = _refBooking,
                SupplierConfirmationNo = _SupplierConfirmationNo,
                CostOffload = _CostOffload,
                IsModified = _IsModified,
                DateCompleted = _DateCompleted,
            };
            ExecuteOnDataProvider(contract);
        }

        #endregion

        #region GetAndSavePriceComputed
        /// <summary>
        /// Saves the booking price computed.
        /// </summary>
        /// <param name="bookingId">The booking ID.</param>
        /// <param name="priceComputed">The price computed.</param>
        /// <param name="refChargeStatus">The ref charge status.</param>
        /// <param name="contractorPayAmount">The contractor pay amount.</param>
        /// <param name="levyAmount">The levy amount.</param>
        /// <param name="costOffload">The cost offload.</param>
        public void SaveBookingPriceComputed(long bookingId, decimal? priceComputed, long? refChargeStatus, decimal? contractorPayAmount, decimal? levyAmount, decimal? costOffload)
        {
            // All of the amounts are nullable and are forwarded exactly as given; this method
            // computes nothing itself.
            var contract = new SaveBookingPriceComputedContract
            {
                BookingId = bookingId,
                PriceComputed = priceComputed,
                RefChargeStatus = refChargeStatus,
                ContractorPayAmount = contractorPayAmount,
                LevyAmount = levyAmount,
                CostOffload=costOffload,
            };
            ExecuteOnDataProvider(contract);
        }

        /// <summary>
        /// Saves the booking distance computed.
        /// </summary>
        /// <param name="bookingId">The booking id.</param>
        /// <param name="distance">The distance.</param>
        public void SaveBookingDistanceComputed(long bookingId, int distance)
        {
            // The distance is an int and is always sent, with no range check on the client.
            var contract = new SaveBookingDistanceComputedContract
            {
                BookingId = bookingId,
                Distance = distance,
            };
            ExecuteOnDataProvider(contract);
        }
        #endregion GetAndSavePriceComputed


        #region Overview Section
        /// <summary>
        /// Updates the booking details.
        /// </summary>
        /// <param name="bookings">The bookings.</param>
        public void UpdateBookingDetails(List<Booking> bookings)
        {
            var contract = new UpdateOverviewBookingContract
            {
                BookingList = bookings,
            };

            //save changes & update data for changed bookings
            ExecuteOnDataProvider(contract);

            //clear update flag
            bookings.ForEach(booking => booking.IsUpdated = false);
        }

        #endregion

    }
}

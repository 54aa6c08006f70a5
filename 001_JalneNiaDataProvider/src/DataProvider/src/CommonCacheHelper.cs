/*
 * Links domain objects to the lookup entries held in the shared CommonCache singleton, and merges
 * updated copies into objects already in that cache. Each overload reads an object's numeric Ref
 * ids, looks each one up in the matching cache list with GetById or Find, and stores the result in
 * the object's navigation property. The IList overload binds each element at runtime to the
 * overload for its concrete type, so one list can hold mixed entity types. Some overloads also
 * write back into the cache: transitions, regions and states add themselves to their parent's
 * child list. Update merges a new copy into the cached object and then refreshes the links that
 * the merge can leave stale. The cache lists have to be loaded before any of these calls.
 */
namespace JalneNia.DataProvider
{
    using System;
    using System.Collections;
    using System.Linq;
    using SLib;
    using JalneNia.CommonClasses;

    public class CommonCacheHelper
    {
        /// <summary>
        /// Reads CommonCache.GetInstance() on every access and keeps no copy, so each lookup uses
        /// whatever instance the singleton returns at that moment.
        /// </summary>
        static CommonCache m_CommonCache
        {
            get { return CommonCache.GetInstance(); }
        }

        //__ For enhancement for foreign keys in received CDO
        //__ When received objects from server, fill all related references
        //__ All involved cache lists must be loaded first. otherwise, null references will be set
        public static void FillReferences(IList objectList)
        {
            // A null or empty list returns before the cache is touched, so no lookups run and
            // nothing is assigned.
            if (objectList == null || objectList.Count == 0)
                return;

            // Declaring the loop variable as dynamic moves overload resolution to run time. Each
            // element binds to the most specific FillReferences overload for its actual type. An
            // element whose type matches no overload makes the runtime binder throw, which ends
            // the loop partway through.
            foreach (dynamic obj in objectList)
            {
                // Elements earlier in the list keep the references already assigned to them if a
                // later element throws.
                FillReferences(obj);
            }
        }

        public static void FillReferences(Booking booking)
        {
            if (booking == null)
                return;

            // Every lookup in this overload uses ?., so a cache list that has not been loaded
            // leaves that property null and the remaining properties are still filled.
            booking.BookingStatus = m_CommonCache.BookingStatusList?.GetById(booking.RefBookingStatus);
            booking.BookingType = m_CommonCache.BookingTypeList?.GetById(booking.RefBookingType);
            booking.Port = m_CommonCache.PortList?.GetById(booking.RefPort);
            booking.Region = m_CommonCache.RegionList?.GetById(booking.RefRegion);
            // VehicleTypeList resolves two different ids on a booking: the requested vehicle type
            // here, and the FOC vehicle type two lines below.
            booking.VehicleTypeRequest = m_CommonCache.VehicleTypeList?.GetById(booking.RefVehicleTypeRequest);
            booking.ChargeStatus = m_CommonCache.ChargeStatusList?.GetById(booking.RefChargeStatus);
            booking.FOCVehicleType = m_CommonCache.VehicleTypeList?.GetById(booking.RefFocVehicleType);
            booking.UndispatchedGridType = m_CommonCache.UndispatchedGridTypeList?.GetById(booking.RefUndispatchedGridType);
            booking.Brand = m_CommonCache.BrandList?.GetById(booking.RefBrand);
            booking.BookingSource = m_CommonCache.BookingSourceList?.GetById(booking.RefBookingSource);
            booking.ClientInvoiceFrequency = m_CommonCache.InvoiceFrequencyList?.GetById(booking.RefClientInvoiceFrequency);
            // RefBookingPaymentStatus is cast to int before the lookup, while the other Ref ids on
            // the booking are passed as they are.
            booking.BookingPaymentStatus = m_CommonCache.BookingPaymentStatusList?.GetById((int)booking.RefBookingPaymentStatus);
        }

        public static void FillReferences(BookingEvent bookingEvent)
        {
            if (bookingEvent == null)
                return;

            // These lookups have no ?., so BookingEventTypeList and PortList must both be loaded
            // before this overload runs.
            bookingEvent.BookingEventType = m_CommonCache.BookingEventTypeList.GetById(bookingEvent.RefBookingEventType);
            bookingEvent.Port = m_CommonCache.PortList.GetById(bookingEvent.RefPort);
        }

        public static void FillReferences(repSalesHistory salesHistory)
        {
            if (salesHistory == null)
                return;

            // The travel port is optional, so it is only looked up when RefTravelPort has a value.
            // Otherwise TravelPort keeps whatever value it already had.
            if (salesHistory.RefTravelPort.HasValue)
            {
                // The sales history row stores the port's Description text rather than the port
                // object. Both port fields therefore end up as plain strings.
                salesHistory.TravelPort = m_CommonCache.PortList.GetById(salesHistory.RefTravelPort).Description;
            }

            // The client port is resolved without a HasValue check, unlike the travel port above.
            salesHistory.ClientPort = m_CommonCache.PortList.GetById(salesHistory.RefClientPort).Description;
        }

        public static void FillReferences(BookingEventRequest bookingEventRequest)
        {
            if (bookingEventRequest == null)
                return;

            bookingEventRequest.Request = m_CommonCache.RequestList.GetById(bookingEventRequest.RefRequest);
        }

        //__ For user's HomePort
        public static void FillReferences(User user)
        {
            if (user == null)
                return;

            user.HomePort = m_CommonCache.PortList.GetById(user.RefHomePort);
        }

        public static void FillReferences(BookingPassenger bookingPassenger)
        {
            if (bookingPassenger == null)
                return;

            // The passenger's title comes from PassengerRefContactTitle, which is not the
            // RefContactTitle name used on Contact and Passenger.
            bookingPassenger.ContactTitle = m_CommonCache.ContactTitleList.GetById(bookingPassenger.PassengerRefContactTitle);
        }

        public static void FillReferences(FacilityParking facilityParking)
        {
            if (facilityParking == null)
                return;

            facilityParking.VehicleType = m_CommonCache.VehicleTypeList.GetById(facilityParking.RefVehicleType);
        }

        public static void FillReferences(MultiBooking multiBooking)
        {
            if (multiBooking == null)
                return;

            multiBooking.Frequency = m_CommonCache.FrequencyList.GetById(multiBooking.RefFrequency);
        }

        public static void FillReferences(ClientSundry clientSundry)
        {
            if (clientSundry == null)
                return;

            clientSundry.Sundry = m_CommonCache.SundryList?.GetById(clientSundry.RefSundry);
        }

        public static void FillReferences(BookingPoint BookingPoint)
        {
            if (BookingPoint == null)
                return;

            BookingPoint.BookingPointType = m_CommonCache.BookingPointTypeList.GetById(BookingPoint.RefBookingPointType);
        }

        public static void FillReferences(BookingRequest bookingRequest)
        {
            if (bookingRequest == null)
                return;

            bookingRequest.Request = m_CommonCache.RequestList.GetById(bookingRequest.RefRequest);
        }

        public static void FillReferences(BookingSearchResult bookingSearchResult)
        {
            if (bookingSearchResult == null)
                return;

            // Search results get the same ?. treatment as Booking: a cache list that is missing
            // leaves only that property null.
            bookingSearchResult.BookingType = m_CommonCache.BookingTypeList?.GetById(bookingSearchResult.RefBookingType);
            bookingSearchResult.BookingStatus = m_CommonCache.BookingStatusList?.GetById(bookingSearchResult.RefBookingStatus);
            // Two ids go through VehicleTypeList here: the vehicle type and the requested vehicle
            // type.
            bookingSearchResult.VehicleType = m_CommonCache.VehicleTypeList?.GetById(bookingSearchResult.RefVehicleType);
            bookingSearchResult.VehicleTypeRequest = m_CommonCache.VehicleTypeList?.GetById(bookingSearchResult.RefVehicleTypeRequest);
            bookingSearchResult.Port = m_CommonCache.PortList?.GetById(bookingSearchResult.RefPort);
        }

        public static void FillReferences(EventSearchResult EventSearchResult)
        {
            if (EventSearchResult == null)
                return;

            EventSearchResult.BookingStatus = m_CommonCache.BookingStatusList.GetById(EventSearchResult.RefBookingStatus);
        }

        /// <summary>
        /// This overload checks that the status list is loaded rather than checking the item for
        /// null. Without the status list, nothing is resolved and no transition list changes.
        /// </summary>
        public static void FillReferences(BookingStatusTransition item)
        {
            if (m_CommonCache.BookingStatusList == null)
                return;

            // Both ends of the transition are resolved first, because the membership step below
            // needs the "from" status object.
            item.BookingStatusFrom = m_CommonCache.BookingStatusList.GetById(item.RefBookingStatusFrom);
            item.BookingStatusTo = m_CommonCache.BookingStatusList.GetById(item.RefBookingStatusTo);

            // If either status id is not found, the transition keeps its references but is not
            // added to or removed from any TransitionList.
            if (item.BookingStatusFrom == null || item.BookingStatusTo == null)
                return;

            // IsActive decides whether the transition is registered on its source status. For
            // example, a transition from status 3 to status 5 with IsActive true goes into status
            // 3's TransitionList through AddUnique. If a later copy arrives with IsActive false,
            // Update calls this method again and the transition is passed to RemoveById on status
            // 3's list.
            if (item.IsActive)
            {
                item.BookingStatusFrom.TransitionList.AddUnique(item);
            }
            else
            {
                item.BookingStatusFrom.TransitionList.RemoveById(item);
            }
        }

        public static void FillReferences(ClientStopRate clientStopRate)
        {
            if (clientStopRate == null)
                return;

            clientStopRate.VehicleType = m_CommonCache.VehicleTypeList.GetById(clientStopRate.RefVehicleType);
        }

        public static void FillReferences(ConditionCharge conditionCharge)
        {
            if (conditionCharge == null)
                return;
            conditionCharge.VehicleType = m_CommonCache.VehicleTypeList.GetById(conditionCharge.RefVehicleType);
            conditionCharge.Port = m_CommonCache.PortList.GetById(conditionCharge.RefPort);
        }

        public static void FillReferences(ConditionChargeKey conditionChargeKey)
        {
            if (conditionChargeKey == null)
                return;
            conditionChargeKey.Port = m_CommonCache.PortList.GetById(conditionChargeKey.RefPort);
        }
        public static void FillReferences(ConditionChargeSet conditionChargeSet)
        {
            if (conditionChargeSet == null)
                return;
            conditionChargeSet.Port = m_CommonCache.PortList.GetById(conditionChargeSet.RefPort);
        }

        public static void FillReferences(OffloadConditionChargeSet offloadConditionChargeSet)
        {
            if (offloadConditionChargeSet == null)
                return;
            offloadConditionChargeSet.Port = m_CommonCache.PortList.GetById(offloadConditionChargeSet.RefPort);
        }

        public static void FillReferences(OffloadZoneRateSet offloadZoneRateSet)
        {
            if (offloadZoneRateSet == null)
                return;
            offloadZoneRateSet.Port = m_CommonCache.PortList.GetById(offloadZoneRateSet.RefPort);
        }

        public static void FillReferences(PersonChargeSet personChargeSet)
        {
            if (personChargeSet == null)
                return;
            personChargeSet.Port = m_CommonCache.PortList.GetById(personChargeSet.RefPort);
        }

        public static void FillReferences(RateSet rateSet)
        {
            if (rateSet == null)
                return;
            rateSet.Port = m_CommonCache.PortList.GetById(rateSet.RefPort);
        }

        public static void FillReferences(ZoneRateSet zoneRateSet)
        {
            if (zoneRateSet == null)
                return;
            zoneRateSet.Port = m_CommonCache.PortList.GetById(zoneRateSet.RefPort);
        }

        public static void FillReferences(ConditionGroup conditionGroup)
        {
            if (conditionGroup == null)
                return;
            conditionGroup.Port = m_CommonCache.PortList.GetById(conditionGroup.RefPort);
        }

        public static void FillReferences(Chauffeur chauffeur)
        {
            if (chauffeur == null)
                return;

            // Two independent lookups resolve the chauffeur's status and its sensitivity level.
            chauffeur.ChauffeurStatus = m_CommonCache.ChauffeurStatusList.GetById(chauffeur.RefChauffeurStatus);
            chauffeur.SensitivityLevel = m_CommonCache.SensitivityLevelList.GetById(chauffeur.RefSensitivityLevel);
        }

        public static void FillReferences(Client client)
        {
            if (client == null)
                return;

            // All nine client lookups use ?., so a client can be filled while only some cache
            // lists are loaded.
            client.Brand = m_CommonCache.BrandList?.GetById(client.RefBrand);
            client.Port = m_CommonCache.PortList?.GetById(client.RefPort);
            client.PaymentType = m_CommonCache.PaymentTypeList?.GetById(client.RefPaymentType);
            client.CreditStatus = m_CommonCache.CreditStatusList?.GetById(client.RefCreditStatus);
            client.VehicleType = m_CommonCache.VehicleTypeList?.GetById(client.RefVehicleType);
            client.UndispatchedGridType = m_CommonCache.UndispatchedGridTypeList?.GetById(client.RefUndispatchedGridType);
            client.State = m_CommonCache.StateList?.GetById(client.RefState);
            client.SensitivityLevel = m_CommonCache.SensitivityLevelList?.GetById(client.RefSensitivityLevel);
            client.InvoiceFrequency = m_CommonCache.InvoiceFrequencyList?.GetById(client.RefInvoiceFrequency);
        }

        public static void FillReferences(CustomProperty customProperty)
        {
            if (customProperty == null)
                return;

            // Both the owner and the type of a custom property are resolved. Neither lookup uses
            // ?., so both lists must be loaded.
            customProperty.CustomPropertyOwner = m_CommonCache.CustomPropertyOwnerList.GetById(customProperty.RefCustomPropertyOwner);
            customProperty.CustomPropertyType = m_CommonCache.CustomPropertyTypeList.GetById(customProperty.RefCustomPropertyType);
        }

        public static void FillReferences(CustomPropertyType customPropertyType)
        {
            if (customPropertyType == null)
                return;

            customPropertyType.CustomPropertyTypeGroup = m_CommonCache.CustomPropertyTypeGroupList.GetById(customPropertyType.RefCustomPropertyTypeGroup);
        }

        public static void FillReferences(CustomPropertyValue customPropertValue)
        {
            if (customPropertValue == null)
                return;

            customPropertValue.CustomProperty = m_CommonCache.CustomPropertyList.GetById(customPropertValue.RefCustomProperty);
        }

        public static void FillReferences(Contact contact)
        {
            if (contact == null)
                return;

            contact.ContactTitle = m_CommonCache.ContactTitleList.GetById(contact.RefContactTitle);
            contact.ContactRole = m_CommonCache.ContactRoleList.GetById(contact.RefContactRole);
        }

        public static void FillReferences(Contractor item)
        {
            // This overload has no null check, and its lookups have no ?., unlike most overloads
            // in this class.
            item.Port = m_CommonCache.PortList.GetById(item.RefPort);
            item.Brand = m_CommonCache.BrandList.GetById(item.RefBrand);
        }

        public static void FillReferences(Facility facility)
        {
            if (facility == null)
                return;

            facility.Port = m_CommonCache.PortList.GetById(facility.RefPort);
            facility.FacilityType = m_CommonCache.FacilityTypeList.GetById(facility.RefFacilityType);
        }

        /// <summary>
        /// This overload has an empty body, so Flight objects in a list passed to FillReferences
        /// bind here and are left unchanged.
        /// </summary>
        public static void FillReferences(Flight flight)
        {
        }

        public static void FillReferences(Invoice invoice)
        {
            if (invoice == null)
                return;

            // An invoice needs three lists: invoice status, credit document type and invoice
            // frequency. A contractor invoice, below, only needs status.
            invoice.InvoiceStatus = m_CommonCache.InvoiceStatusList.GetById(invoice.RefInvoiceStatus);
            invoice.CreditDocumentType = m_CommonCache.CreditDocumentTypeList.GetById(invoice.RefCreditDocumentType);
            invoice.InvoiceFrequency = m_CommonCache.InvoiceFrequencyList.GetById(invoice.RefInvoiceFrequency);
        }

        public static void FillReferences(ContractorInvoice invoice)
        {
            if (invoice == null)
                return;

            invoice.InvoiceStatus = m_CommonCache.InvoiceStatusList.GetById(invoice.RefInvoiceStatus);
        }

        public static void FillReferences(Passenger item)
        {
            if (item == null)
                return;

            // Every passenger lookup uses ?.. PassengerSensitivityLevel and SensitivityLevel are
            // filled from two separate cache lists.
            item.VehicleType = m_CommonCache.VehicleTypeList?.GetById(item.RefVehicleType);
            item.PassengerPriority = m_CommonCache.PassengerPriorityList?.GetById(item.RefPassengerPriority);
            item.PassengerSensitivityLevel = m_CommonCache.PassengerSensitivityLevelList?.GetById(item.RefPassengerSensitivityLevel);
            item.ContactTitle = m_CommonCache.ContactTitleList?.GetById(item.RefContactTitle);
            item.SensitivityLevel = m_CommonCache.SensitivityLevelList?.GetById(item.RefSensitivityLevel);
        }

        public static void FillReferences(Port item)
        {
            if (item == null)
                return;

            // A port's State link comes from StateList. States in turn link to countries, so full
            // chains depend on the order in which the lists are filled.
            item.State = m_CommonCache.StateList.GetById(item.RefState);
        }

        public static void FillReferences(Quote item)
        {
            item.VehicleType = m_CommonCache.VehicleTypeList.GetById(item.RefVehicleType);
        }

        public static void FillReferences(Rate rate)
        {
            if (rate == null)
                return;
            rate.VehicleType = m_CommonCache.VehicleTypeList.GetById(rate.RefVehicleType);
        }

        //__ Assign RateKey references to the actual lists
        public static void FillReferences(RateKey rateKey)
        {
            if (rateKey == null)
                return;
            rateKey.Port = m_CommonCache.PortList.GetById(rateKey.RefPort);
        }

        /// <summary>
        /// A region is linked in both directions: region.Port points to the port, and the port's
        /// RegionList holds the region.
        /// </summary>
        public static void FillReferences(Region region)
        {
            if (region == null)
                return;

            var port = m_CommonCache.PortList?.GetById(region.RefPort);
            // If PortList is missing or the id is not found, the method returns before assigning
            // region.Port, so the region keeps its previous Port value.
            if (port == null)
                return;

            region.Port = port;

            // A port whose RegionList is still null gets a new empty TDList here before the region
            // is added.
            port.RegionList = port.RegionList ?? new TDList<Region>();
            // The ContainsKey check on region.Id makes repeated fills idempotent. For example,
            // filling region 12 twice adds it to its port's RegionList only once.
            if (!port.RegionList.ContainsKey(region.Id))
            {
                port.RegionList.Add(region);
            }
        }

        /// <summary>
        /// Only CountryList is checked before the lookups. TimeZoneList is read without ?., so it
        /// must be loaded as well.
        /// </summary>
        public static void FillReferences(State item)
        {
            if (m_CommonCache.CountryList == null)
                return;

            item.Country = m_CommonCache.CountryList.GetById(item.RefCountry);
            item.TimeZone = m_CommonCache.TimeZoneList.GetById(item.RefTimeZone);

            // A state whose country is found is registered in that country's StateList through
            // AddUnique, giving the same two-way link that regions have with ports.
            if (item.Country != null)
                item.Country.StateList.AddUnique(item);
        }

        public static void FillReferences(OutAreaRate outAreaRate)
        {
            if (outAreaRate == null)
                return;

            outAreaRate.VehicleType = m_CommonCache.VehicleTypeList.GetById(outAreaRate.RefVehicleType);
            outAreaRate.Port = m_CommonCache.PortList.GetById(outAreaRate.RefPort);
        }

        public static void FillReferences(StopRate stopRate)
        {
            if (stopRate == null)
                return;

            stopRate.VehicleType = m_CommonCache.VehicleTypeList.GetById(stopRate.RefVehicleType);
            stopRate.Port = m_CommonCache.PortList.GetById(stopRate.RefPort);
        }

        public static void FillReferences(Suburb item)
        {
            // StateList uses ?. here, but item itself is dereferenced before the null-conditional
            // item? on the next line.
            item.State = m_CommonCache.StateList?.GetById(item.RefState);

            // PortDescription holds port descriptions separated by commas. It is split into parts,
            // and each part is matched to a cached port.
            var portDescription = item?.PortDescription?.Split(',');
            if (portDescription != null)
            {
                foreach (var i in portDescription)
                {
                    // Empty parts are skipped. For example, "Sydney,,Perth" gives three parts, and
                    // the empty middle one does not trigger a lookup.
                    if (string.IsNullOrEmpty(i)) continue;

                    // Matching ignores case and surrounding spaces on both sides. For example, the
                    // part " melbourne" matches a port described as "Melbourne ". Each Find result
                    // is appended to whatever item.PortList already holds.
                    item.PortList.Add(
                        m_CommonCache.PortList?.Find(o =>
                            o.Description.ToLower().Trim() == i.ToLower().Trim()));
                }
            }
        }

        public static void FillReferences(Supplier item)
        {
            item.Port = m_CommonCache.PortList.GetById(item.RefPort);
        }

        public static void FillReferences(Vehicle item)
        {
            // RegionList resolves two ids on a vehicle: its home region and its current region.
            item.Region = m_CommonCache.RegionList.GetById(item.RefRegion);
            item.VehicleType = m_CommonCache.VehicleTypeList.GetById(item.RefVehicleType);
            item.CurrentRegion = m_CommonCache.RegionList.GetById(item.RefRegionCurrent);
            item.SensitivityLevel = m_CommonCache.SensitivityLevelList.GetById(item.RefSensitivityLevel);
        }

        public static void FillReferences(PortPreferredChauffeur item)
        {
            item.Port = m_CommonCache.PortList.GetById(item.RefPort);
        }

        /// <summary>
        /// This overload has an empty body, so UserObject elements bind here and are left
        /// unchanged.
        /// </summary>
        public static void FillReferences(UserObject item)
        {
        }

        public static void FillReferences(Message item)
        {
            item.Port = m_CommonCache.PortList.GetById(item.RefPort);
        }

        public static void FillReferences(UserRole item)
        {
            // Clearing first makes the role's permission list a fresh rebuild from the delimited
            // ids rather than an addition to earlier entries. If UserPermissionList is not loaded,
            // the role is left with an empty list.
            item.UserPermissionList.Clear();

            if (m_CommonCache.UserPermissionList == null)
                return;

            // A null id string is treated as empty, and empty entries are dropped. For example,
            // "3~7~~12" gives "3", "7" and "12".
            var userPermissionIds = (item.UserPermissionDelimitedIDs ?? "").Split(new[] { '~' }, StringSplitOptions.RemoveEmptyEntries);
            // Each id is converted with Convert.ToInt64, which throws FormatException for text
            // that is not a number. Ids with no matching permission are filtered out, so "3~99"
            // with no permission 99 adds only permission 3.
            var objs = userPermissionIds.Select(id => m_CommonCache.UserPermissionList.GetById(Convert.ToInt64(id))).Where(userPermission => userPermission != null);

            // The Select and Where run lazily, so the lookups happen while this loop enumerates
            // them.
            foreach (var obj in objs)
            {
                item.UserPermissionList.Add(obj);
            }
        }

        public static void FillReferences(ZoneBase zoneBase)
        {
            if (zoneBase == null)
                return;

            zoneBase.Port = m_CommonCache.PortList.GetById(zoneBase.RefPort);
        }
        public static void FillReferences(ZoneRate zoneRate)
        {
            if (zoneRate == null)
                return;

            zoneRate.VehicleType = m_CommonCache.VehicleTypeList.GetById(zoneRate.RefVehicleType);
        }

        public static void FillReferences(OffloadConditionCharge offloadConditionCharge)
        {
            if (offloadConditionCharge == null)
                return;
            offloadConditionCharge.VehicleType = m_CommonCache.VehicleTypeList.GetById(offloadConditionCharge.RefVehicleType);
            offloadConditionCharge.Port = m_CommonCache.PortList.GetById(offloadConditionCharge.RefPort);
        }

        public static void FillReferences(CreditCard item)
        {
            if (item == null)
                return;

            item.ContactTitle = m_CommonCache.ContactTitleList.GetById(item.RefTitle);
            item.CreditCardType = m_CommonCache.CreditCardTypeList?.GetById(item.RefCardType);
        }

        public static void FillReferences(RegionPort item)
        {
            if (item == null)
                return;

            item.Port = m_CommonCache.PortList.GetById(item.RefPort);
        }

        public static void FillReferences(repBookingOverridePriority item)
        {
            if (item == null)
                return;

            // All four priority levels come from SensitivityLevelList, each through its own Ref
            // id.
            item.ClientProrityLevel = m_CommonCache.SensitivityLevelList.GetById(item.RefClientSensitivity);
            item.PassengerProrityLevel = m_CommonCache.SensitivityLevelList.GetById(item.RefPassengerPriority);
            item.ChauffeurPriorityLevel = m_CommonCache.SensitivityLevelList.GetById(item.RefChauffeurPriority);
            item.VehicleProrityLevel = m_CommonCache.SensitivityLevelList.GetById(item.RefVehiclePrority);
        }

        public static void FillReferences(OffloadZoneBase item)
        {
            if (item == null)
                return;
            item.Port = m_CommonCache.PortList.GetById(item.RefPort);
        }

        public static void FillReferences(OffloadZoneRate item)
        {
            if (item == null)
                return;
            item.VehicleType = m_CommonCache.VehicleTypeList.GetById(item.RefVehicleType);
        }

        public static void FillReferences(CashReceipt item)
        {
            if (item == null)
                return;

            // A cash receipt and a controlled account payment resolve the same two lists,
            // transaction type and payment type.
            item.TransactionType = m_CommonCache.TransactionTypeList.GetById(item.RefTransactionType);
            item.PaymentType = m_CommonCache.PaymentTypeList.GetById(item.RefPaymentType);
        }

        public static void FillReferences(ControlledAccountPayment item)
        {
            if (item == null)
                return;

            item.TransactionType = m_CommonCache.TransactionTypeList.GetById(item.RefTransactionType);
            item.PaymentType = m_CommonCache.PaymentTypeList.GetById(item.RefPaymentType);
        }

        public static void FillReferences(PersonChargeKey item)
        {
            if (item == null)
                return;
            item.Port = m_CommonCache.PortList.GetById(item.RefPort);
        }
        public static void FillReferences(PersonChargeRate item)
        {
            if (item == null)
                return;
            item.VehicleType = m_CommonCache.VehicleTypeList.GetById(item.RefVehicleType);
        }

        public static void FillReferences(AllowedPortVehicleType item)
        {
            if (item == null)
                return;
            item.VehicleType = m_CommonCache.VehicleTypeList.GetById(item.RefVehicleType);
        }

        public static void FillReferences(ApplicableLevy item)
        {
            if (item == null)
                return;
            item.Port = m_CommonCache.PortList?.GetById(item.RefPort);
            item.VehicleType = m_CommonCache.VehicleTypeList?.GetById(item.RefVehicleType);
        }

        public static void FillReferences(OffloadRate item)
        {
            if (item == null)
                return;
            item.Port = m_CommonCache.PortList?.GetById(item.RefPort);
            item.VehicleType = m_CommonCache.VehicleTypeList?.GetById(item.RefVehicleType);
        }

        public static void FillReferences(OverrideVehicleTypeRate item)
        {
            if (item == null)
                return;

            item.VehicleType = m_CommonCache.VehicleTypeList?.GetById(item.RefVehicleType);
        }

        public static void FillReferences(RepCreditCardRefund item)
        {
            if (item == null)
                return;

            // The client port and the booking port are separate lookups in the same PortList, so
            // they can point to different ports.
            item.ClientPort = m_CommonCache.PortList?.GetById(item.RefClientPort);
            item.BookingPort = m_CommonCache.PortList?.GetById(item.RefBookingPort);
            item.ContactTitle = m_CommonCache.ContactTitleList?.GetById(item.RefContactTitle);
        }

        public static void FillReferences(CreditCardResponse item)
        {
            if (item == null)
                return;
            item.CreditCardType = m_CommonCache.CreditCardTypeList?.GetById(item.RefCreditCardType);
        }

        public static void FillReferences(ChauffeurSundryExclusion item)
        {
            if (item == null)
                return;

            item.Port = m_CommonCache.PortList?.GetById(item.RefPort);
            item.Sundry = m_CommonCache.SundryList?.GetById(item.RefSundry);
        }

        //__ Update an object in the cache with another object of the same class
        //__ If some types need special treatment, add them in the respective IF branch
        public static bool Update(BaseClass existingObj, BaseClass newObj)
        {
            // A null on either side returns false without merging, which lets a caller tell that
            // no update happened.
            if (existingObj == null || newObj == null)
                return false;

            var existingType = existingObj.GetType();
            var newType = newObj.GetType();

            // Objects of different runtime types are rejected with an exception naming both types.
            // For example, a UserRole passed in to update a BookingStatus throws "Could not update
            // [BookingStatus] from [UserRole]".
            if (existingType != newType)
            {
                throw new Exception(String.Format("Could not update [{0}] from [{1}]", existingType.Name, newType.Name));
            }

            // The Ids must match. For example, an existing object with Id 10 and a new object with
            // Id 11 throws "... has different Id: 10 <> 11".
            if (existingObj.Id != newObj.Id)
            {
                throw new Exception(String.Format("Could not update [{0}] as it has different Id: {1} <> {2}", existingType.Name, existingObj.Id, newObj.Id));
            }

            // Merge is what carries the new values across in every branch. The type checks only
            // add the follow-up steps that keep cached links consistent after the merge.
            if (existingType == typeof(BookingStatusTransition))
            {
                existingObj.Merge(newObj);
                // Refilling after the merge re-resolves both statuses and moves the transition
                // into or out of the source status's TransitionList according to the merged
                // IsActive value.
                FillReferences(existingObj as BookingStatusTransition);
            }
            else if (existingType == typeof(UserPermission))
            {
                existingObj.Merge(newObj);

                // The cached permission object itself is merged in place. ReplaceById below then
                // puts it into every role's list.
                var permission = existingObj as UserPermission;

                //__ Update ALL userroles holding it instead of 1 role only
                foreach (var role in m_CommonCache.UserRoleList)
                {
                    role.UserPermissionList.ReplaceById(permission);
                }
            }
            else if (existingType == typeof(UserRole))
            {
                var existingRole = existingObj as UserRole;
                var newRole = newObj as UserRole;

                // The permission list reference is captured before Merge so the code can tell
                // afterwards whether the new role arrived with a different list.
                var oldPermissionList = existingRole.UserPermissionList;
                existingObj.Merge(newObj);

                // When the new role's list differs from the captured one, the role's permissions
                // are rebuilt from its delimited ids and the cached permission list, replacing
                // whatever the merge left there.
                if (oldPermissionList != newRole.UserPermissionList)
                {
                    FillReferences(existingRole);
                }
            }
            else
            {
                // Types with no special branch are only merged, and their references are not
                // refreshed here.
                existingObj.Merge(newObj);
            }

            // True is returned once any branch has merged, regardless of whether the follow-up
            // steps found their references.
            return true;
        }
    }
}

/*
 * Wraps service calls for bookings, vouchers, events and deposits. Each public method packs its
 * arguments into a contract object, then either sends it with ExecuteOnDataProvider when no result
 * is read or fetches a typed OutputData with GetDataFromDataProvider. The four booking loaders
 * (GetBooking, GetBookingUQ, GetOnlineBooking, GetCyvarelOutboundBooking) then rebuild an object
 * graph on the returned Booking: they attach the client, points, passengers and requests, fill
 * cached references through CommonCacheHelper, and link each point to its facility, its meeting
 * points and back to its booking. The save methods send a booking with its child lists and write
 * the returned id onto the caller's object, so the caller holds the stored id once the call
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalneNia.CommonClasses;
using JalneNia.WCF.DataProvider;
using SLib;
using PreviousAmounts = System.ValueTuple<decimal, decimal, decimal, decimal, decimal>;

namespace JalneNia.DataProvider
{
    public abstract partial class ClientDataProvider : BaseDataProvider<SLib.WCF.DataProvider.IWcfService>
    {
        /// <summary>
        /// Packs the recipient flags and the free-text address into one contract and sends it
        /// without reading any result back.
        /// </summary>
        public void SendBookingEmailConfirmationStatus(long? bookingId, bool emailToClient, bool emailToPassenger, bool emailToOther, string emailOther, bool emailToSupplier)
        {
            SendBookingEmailConfirmationContract contract = new SendBookingEmailConfirmationContract
            {
                BookingId = bookingId,
                EmailToClient = emailToClient,
                EmailToPassenger = emailToPassenger,
                EmailToOther = emailToOther,
                EmailOther = emailOther,
                EmailToSupplier = emailToSupplier
            };
            ExecuteOnDataProvider(contract);
        }

        public string GetScenicEmails(long? RefClient)
        {
            GetScenicEmailsContract contract = new GetScenicEmailsContract
            {
                RefClient = RefClient
            };
            GetScenicEmailsContract.OutputData outputData = GetDataFromDataProvider<GetScenicEmailsContract.OutputData>(contract);
            // A null OutputData gives a null email string rather than an exception.
            return outputData != null ? outputData.Email : null;
        }

        public void ChangeBookingClient(Booking booking)
        {
            ChangeBookingClientContract contract = new ChangeBookingClientContract { Booking = booking };
            ExecuteOnDataProvider(contract);
        }

        public List<Passenger> ChangeExcessBookingClient(long initialBookingId, long newClient)
        {
            var contract = new ChangeExcessBookingClientContract
            {
                BookingId = initialBookingId,
                RefClient = newClient
            };

            // The OutputData is dereferenced directly, so this call expects the service to return
            // data; the passenger list itself is returned as received and may be null.
            return GetDataFromDataProvider<ChangeExcessBookingClientContract.OutputData>(contract).PassengerList;
        }

        public void ChangeBookingEventClient(BookingEvent bookingEvent)
        {
            ChangeBookingEventClientContract contract = new ChangeBookingEventClientContract { BookingEvent = bookingEvent };
            ExecuteOnDataProvider(contract);
        }

        public void SaveBookingSMSConfirmationStatus(long bookingId, bool SMSConfirmationStatus)
        {
            // A fire-and-send call: only the booking id and the flag travel, and nothing comes
            // back.
            ExecuteOnDataProvider(new SaveBookingSMSConfirmationContract() { BookingId = bookingId, IsConfirmationSMSSent = SMSConfirmationStatus });
        }

        public void SaveBookingExcessSMSStatus(long bookingId, int excessSMSSentCount)
        {
            // The count is passed as given; nothing here increments it or checks it against an
            // earlier value.
            ExecuteOnDataProvider(new SaveBookingExcessSMSStatusContract() { BookingId = bookingId, ExcessSMSSentCount = excessSMSSentCount });
        }

        public void SaveBookingGSRSMSStatus(long bookingId, int gsrSMSSentCount)
        {
            ExecuteOnDataProvider(new SaveBookingGSRSMSSentContract() { BookingId = bookingId, GsrSMSSentCount = gsrSMSSentCount });
        }

        /// <summary>
        /// Either the id or the number can identify the booking; both are passed through and the
        /// service decides which one to use.
        /// </summary>
        public GetBookingContract.OutputData GetBooking(long? bookingId, string bookingNumber)
        {
            GetBookingContract contract = new GetBookingContract()
            {
                BookingId = bookingId,
                BookingNumber = bookingNumber
            };
            GetBookingContract.OutputData bookingData = GetDataFromDataProvider<GetBookingContract.OutputData>(contract);

            // References on the booking are filled before the null test below; all further wiring
            // runs only when a booking came back, otherwise the OutputData is returned as
            // received.
            CommonCacheHelper.FillReferences(bookingData.Booking);
            if (bookingData.Booking != null)
            {
                bookingData.Booking.Client = bookingData.Client;
                // Points and passengers are assigned as new TDList objects built from the returned
                // lists, while GetOnlineBooking assigns the returned lists directly.
                bookingData.Booking.BookingPointList = new TDList<BookingPoint>(bookingData.BookingPointList);
                bookingData.Booking.BookingPassengerList = new TDList<BookingPassenger>(bookingData.BookingPassengerList);
                // A missing request list becomes an empty list, so code that walks RequestList
                // later needs no null check.
                bookingData.Booking.RequestList = bookingData.BookingRequestList ?? new List<BookingRequest>();
                // Client sundries hang on the client object; this line, and the
                // IsControlledAccount test below, need bookingData.Client to be non-null whenever
                // a booking is returned.
                bookingData.Booking.Client.ClientSundryList = bookingData.ClientSundryList;
                // The card is assigned only when one is returned, so the booking otherwise keeps
                // whatever CreditCard value the service put on it.
                if (bookingData.CreditCard != null)
                {
                    bookingData.Booking.CreditCard = bookingData.CreditCard;
                }
                // Reference filling runs only after every list has been attached, so each call
                // works on the list now held by the booking and not on a replaced one.
                CommonCacheHelper.FillReferences(bookingData.Booking.Client);
                CommonCacheHelper.FillReferences(bookingData.Booking.BookingPassengerList);
                CommonCacheHelper.FillReferences(bookingData.Booking.BookingPointList);
                CommonCacheHelper.FillReferences(bookingData.Booking.RequestList);
                CommonCacheHelper.FillReferences(bookingData.Booking.CreditCard);      
                CommonCacheHelper.FillReferences(bookingData.Booking.Client.ClientSundryList);

                // In this method the whole point loop is skipped when FacilityList is null, so in
                // that case bp.Booking is not set either, because the back-link sits inside the
                // same loop.
                if (bookingData.FacilityList != null)
                {
                    bookingData.Booking.BookingPointList.ForEach(bp =>
                    {
                        if (bp.RefFacility != null)
                        {
                            // A point whose facility id is not found in the returned list keeps
                            // its Facility value as it came from the service.
                            Facility facility = bookingData.FacilityList.GetById(bp.RefFacility);
                            if (facility != null)
                            {
                                bp.Facility = facility;
                                if (bookingData.FacilityMeetingPointList != null)
                                {
                                    // FindAll builds a new list of only those meeting points whose
                                    // RefFacility matches this point's facility id.
                                    bp.Facility.FacilityMeetingPoint = bookingData.FacilityMeetingPointList.FindAll(obj => obj.RefFacility == bp.RefFacility);
                                }
                            }
                        }
                        // Links each point back to its owning booking, so code holding a point can
                        // reach booking data.
                        bp.Booking = bookingData.Booking;
                    });
                }
                /*Update  previous amounts*/
                if (bookingData.Booking.Client.IsControlledAccount)
                {
                    // Null amounts are recorded as zero, for example QuoteToClient null and
                    // PriceComputed 120.50 give (0.00, 120.50, …).
                    bookingData.Booking.PreviousAmounts = new PreviousAmounts(bookingData.Booking.QuoteToClient ?? 0.00M,
                                                                             bookingData.Booking.PriceComputed ?? 0.00M,
                                                                             bookingData.Booking.SundryTotal ?? 0.00M,
                                                                             bookingData.Booking.LevyAmount ?? 0.00M,
                                                                             bookingData.Booking.CostOffload ?? 0.00M);
                    // This sets PreviousAmount on bookingData.BookingSundryList, which this method
                    // does not attach to the booking; a null list is skipped by the
                    // null-conditional call.
                    bookingData.BookingSundryList?.ForEach(bs => { bs.PreviousAmount = bs.Amount; });
                }
            }
            return bookingData;
        }

        public GetBookingSundriesContract.OutputData GetBookingSundries(long? bookingId, long? clientId)
        {
            GetBookingSundriesContract contract = new GetBookingSundriesContract()
            {
                BookingId = bookingId,
                ClientId = clientId
            };
            
            // A plain pass-through: no reference filling and no wiring of the returned data.
            return GetDataFromDataProvider<GetBookingSundriesContract.OutputData>(contract);
        }

        /// <summary>
        /// Follows GetBooking, except that the sundry lists are defaulted and attached,
        /// FacilityList is not null-checked, and no previous-amount snapshot is taken.
        /// </summary>
        public GetBookingUQContract.OutputData GetBookingUQ(long? bookingId, string bookingNumber)
        {
            GetBookingUQContract contract = new GetBookingUQContract()
            {
                BookingId = bookingId,
                BookingNumber = bookingNumber
            };
            GetBookingUQContract.OutputData bookingData = GetDataFromDataProvider<GetBookingUQContract.OutputData>(contract);

            CommonCacheHelper.FillReferences(bookingData.Booking);
            if (bookingData.Booking != null)
            {
                bookingData.Booking.Client = bookingData.Client;
                bookingData.Booking.BookingPointList = new TDList<BookingPoint>(bookingData.BookingPointList);
                bookingData.Booking.BookingPassengerList = new TDList<BookingPassenger>(bookingData.BookingPassengerList);
                bookingData.Booking.RequestList = bookingData.BookingRequestList ?? new List<BookingRequest>();
                // Both sundry lists default to empty here, so callers of this method can iterate
                // them without null checks.
                bookingData.Booking.BookingSundryList = bookingData.BookingSundryList ?? new List<BookingSundry>();
                bookingData.Booking.Client.ClientSundryList = bookingData.ClientSundryList ?? new List<ClientSundry>();
                if (bookingData.CreditCard != null)
                {
                    bookingData.Booking.CreditCard = bookingData.CreditCard;
                }
                CommonCacheHelper.FillReferences(bookingData.Booking.Client);
                CommonCacheHelper.FillReferences(bookingData.Booking.BookingPassengerList);
                CommonCacheHelper.FillReferences(bookingData.Booking.BookingPointList);
                CommonCacheHelper.FillReferences(bookingData.Booking.RequestList);
                CommonCacheHelper.FillReferences(bookingData.Booking.CreditCard);
                CommonCacheHelper.FillReferences(bookingData.Booking.Client.ClientSundryList);

                // The loop always runs, and FacilityList is dereferenced for any point with a
                // RefFacility, so the service must return a facility list whenever points refer to
                // facilities.
                bookingData.Booking.BookingPointList.ForEach(bp =>
                {
                    if (bp.RefFacility != null)
                    {
                        Facility facility = bookingData.FacilityList.GetById(bp.RefFacility);
                        if (facility != null)
                        {
                            bp.Facility = facility;
                            if (bookingData.FacilityMeetingPointList != null)
                            {
                                // Same per-facility filter as in GetBooking; the trailing empty
                                // statement has no effect.
                                bp.Facility.FacilityMeetingPoint = bookingData.FacilityMeetingPointList.FindAll(obj => obj.RefFacility == bp.RefFacility); ;
                            }
                        }
                    }
                    bp.Booking = bookingData.Booking;
                });
            }

            return bookingData;
        }

        public GetBookingForRatingContract.OutputData GetBookingForRating(long BookingId)
        {
            GetBookingForRatingContract contract = new GetBookingForRatingContract
            {
                BookingId = BookingId
            };
            // Returned as received, with no reference filling.
            return GetDataFromDataProvider<GetBookingForRatingContract.OutputData>(contract);
        }

        public GetBookingForVehicleTrackingContract.OutputData GetBookingForVehicleTracking(string BookingNumber, string LastName, string City, string FlightNumer)
        {
            // The lookup combines booking number, last name, city and flight number; all four are
            // passed through as given.
            GetBookingForVehicleTrackingContract contract = new GetBookingForVehicleTrackingContract
            {
                BookingNumber = BookingNumber,
                FlightNumer = FlightNumer,
                City = City,
                LastName = LastName
            };
            return GetDataFromDataProvider<GetBookingForVehicleTrackingContract.OutputData>(contract);
        }

        /// <summary>
        /// Wires the booking like GetBooking, but assigns the returned point and passenger lists
        /// directly, attaches no client sundries and takes no amount snapshot.
        /// </summary>
        public GetOnlineBookingContract.OutputData GetOnlineBooking(string bookingNumber, string FirstName, string LastName)
        {
            GetOnlineBookingContract contract = new GetOnlineBookingContract
            {
                BookingNumber = bookingNumber,
                FirstName = FirstName,
                LastName = LastName
            };

            GetOnlineBookingContract.OutputData bookingData = GetDataFromDataProvider<GetOnlineBookingContract.OutputData>(contract);

            CommonCacheHelper.FillReferences(bookingData.Booking);
            if (bookingData.Booking != null)
            {
                bookingData.Booking.Client = bookingData.Client;
                // The returned list objects themselves go onto the booking, so the booking and the
                // OutputData share the same lists.
                bookingData.Booking.BookingPointList = bookingData.BookingPointList;
                bookingData.Booking.BookingPassengerList = bookingData.BookingPassengerList;
                bookingData.Booking.RequestList = bookingData.BookingRequestList ?? new List<BookingRequest>();
                bookingData.Booking.BookingSundryList = bookingData.BookingSundryList ?? new List<BookingSundry>();
                if (bookingData.CreditCard != null)
                {
                    bookingData.Booking.CreditCard = bookingData.CreditCard;
                }
                CommonCacheHelper.FillReferences(bookingData.Booking.Client);
                CommonCacheHelper.FillReferences(bookingData.Booking.BookingPassengerList);
                CommonCacheHelper.FillReferences(bookingData.Booking.BookingPointList);
                CommonCacheHelper.FillReferences(bookingData.Booking.RequestList);
                CommonCacheHelper.FillReferences(bookingData.Booking.CreditCard);

                // As in GetBookingUQ, FacilityList is not null-checked before the lookup.
                bookingData.Booking.BookingPointList.ForEach(bp =>
                {
                    if (bp.RefFacility != null)
                    {
                        Facility facility = bookingData.FacilityList.GetById(bp.RefFacility);
                        if (facility != null)
                        {
                            bp.Facility = facility;
                            if (bookingData.FacilityMeetingPointList != null)
                            {
                                bp.Facility.FacilityMeetingPoint = bookingData.FacilityMeetingPointList.FindAll(fmp => fmp.RefFacility == bp.RefFacility);
                            }
                        }
                    }
                    bp.Booking = bookingData.Booking;
                });
            }
            return bookingData;
        }

        /// <summary>
        /// Wires the booking without a credit card or client sundries; the sundry list is attached
        /// but gets no reference filling.
        /// </summary>
        public GetCyvarelOutboundBookingContract.OutputData GetCyvarelOutboundBooking(long BookingId)
        {
            GetCyvarelOutboundBookingContract contract = new GetCyvarelOutboundBookingContract
            {
                BookingId = BookingId
            };

            GetCyvarelOutboundBookingContract.OutputData bookingData = GetDataFromDataProvider<GetCyvarelOutboundBookingContract.OutputData>(contract);

            CommonCacheHelper.FillReferences(bookingData.Booking);
            if (bookingData.Booking != null)
            {
                bookingData.Booking.Client = bookingData.Client;
                bookingData.Booking.BookingPointList = bookingData.BookingPointList;
                bookingData.Booking.BookingPassengerList = bookingData.BookingPassengerList;
                // Requests and sundries default to empty lists, while points and passengers are
                // left as returned; the ForEach below therefore needs a non-null point list.
                bookingData.Booking.RequestList = bookingData.BookingRequestList ?? new List<BookingRequest>();
                bookingData.Booking.BookingSundryList = bookingData.BookingSundryList ?? new List<BookingSundry>();
                CommonCacheHelper.FillReferences(bookingData.Booking.Client);
                CommonCacheHelper.FillReferences(bookingData.Booking.BookingPassengerList);
                CommonCacheHelper.FillReferences(bookingData.Booking.BookingPointList);
                CommonCacheHelper.FillReferences(bookingData.Booking.RequestList);

                bookingData.Booking.BookingPointList.ForEach(bp =>
                {
                    if (bp.RefFacility != null)
                    {
                        Facility facility = bookingData.FacilityList.GetById(bp.RefFacility);
                        if (facility != null)
                        {
                            bp.Facility = facility;
                            if (bookingData.FacilityMeetingPointList != null)
                            {
                                bp.Facility.FacilityMeetingPoint = bookingData.FacilityMeetingPointList.FindAll(fmp => fmp.RefFacility == bp.RefFacility);
                            }
                        }
                    }
                    bp.Booking = bookingData.Booking;
                });
            }
            return bookingData;
        }

        public GetBookingForPickupUpdateContract.OutputData GetBookingForPickupUpdate(long BookingId)
        {
            GetBookingForPickupUpdateContract contract = new GetBookingForPickupUpdateContract()
            {
                BookingId = BookingId
            };
            // Returned as received; the caller gets the raw OutputData.
            return GetDataFromDataProvider<GetBookingForPickupUpdateContract.OutputData>(contract);
        }

        public GetBookingForExcessPaymentContract.OutputData GetBookingForExcessPayment(long BookingId)
        {
            GetBookingForExcessPaymentContract contract = new GetBookingForExcessPaymentContract()
            {
                BookingId = BookingId
            };
            // Same pass-through as the pickup variant, with a different contract.
            return GetDataFromDataProvider<GetBookingForExcessPaymentContract.OutputData>(contract);
        }
        
        /// <summary>
        /// One contract serves both lookups: here the number is set and the id is null, and
        /// GetBookingNumber does the reverse, so the service resolves whichever field is given.
        /// </summary>
        public long? GetBookingID(string bookingNumber, long? _ContractorID = null)
        {
            GetBookingIDorNOContract contract = new GetBookingIDorNOContract()
            {
                BookingId = null,
                BookingNumber = bookingNumber,
                ContractorID = _ContractorID,
            };
            GetBookingIDorNOContract.OutputData output = GetDataFromDataProvider<GetBookingIDorNOContract.OutputData>(contract);
            // A null OutputData gives null, so the caller cannot tell "not found" apart from "no
            // data returned".
            return output != null ? output.Id : null;
        }

        public string GetBookingNumber(long bookingID, long? _ContractorID = null)
        {
            GetBookingIDorNOContract contract = new GetBookingIDorNOContract()
            {
                BookingId = bookingID,
                BookingNumber = null,
                ContractorID = _ContractorID,
            };
            GetBookingIDorNOContract.OutputData output = GetDataFromDataProvider<GetBookingIDorNOContract.OutputData>(contract);
            return output != null ? output.BookingNumber : null;
        }

        /// <summary>
        /// Same shape as GetBookingNumber but built on the client variant of the contract, which is
        /// read through its own OutputData type.
        /// </summary>
        public string GetClientBookingNumber(long bookingID, long? _ContractorID = null)
        {
            GetClientBookingIDorNOContract contract = new GetClientBookingIDorNOContract()
            {
                BookingId = bookingID,
                BookingNumber = null,
                ContractorID = _ContractorID
            };
            GetClientBookingIDorNOContract.OutputData output = GetDataFromDataProvider<GetClientBookingIDorNOContract.OutputData>(contract);
            return output != null ? output.BookingNumber : null;
        }

        public string GetVoucherDetails(string BookingNumber, string FirstName, string LastName)
        {
            // VoucherCode stays null, so the voucher is looked up by booking number and passenger
            // names only.
            GetVoucherDetailsContract contract = new GetVoucherDetailsContract()
            {
                VoucherCode = null,
                BookingNumber = BookingNumber,
                FirstName = FirstName,
                LastName = LastName
            };
            var output = GetDataFromDataProvider<GetVoucherDetailsContract.OutputData>(contract);
            // Only Voucher is null-checked; the OutputData itself is dereferenced directly and
            // must not be null.
            return output.Voucher != null ? output.Voucher.Code : null;
        }

        public List<Voucher> GetVoucherList(long? voucherId, string voucherCode)
        {
            var contract = new GetVoucherDataContract
            {
                VoucherId = voucherId,
                VoucherCode = voucherCode
            };
            var response = GetDataFromDataProvider<GetVoucherDataContract.OutputData>(contract);
            // A null voucher list becomes an empty list, so callers can iterate the result without
            // a null check.
            return response.VoucherList == null ? new List<Voucher>() : response.VoucherList;
        }

        public GetBookingSearchContract.OutputData GetBookingList(BookingSearchFilter filter)
        {
            GetBookingSearchContract contract = new GetBookingSearchContract()
            {
                Filter = filter
            };
            var result = GetDataFromDataProvider<GetBookingSearchContract.OutputData>(contract);
            // Cached references are filled on the result rows before the OutputData is returned to
            // the caller.
            CommonCacheHelper.FillReferences(result.BookingSearchResultList);
            return result;
        }
        
        public List<EventDeposit> GetDepositBookings(long? refBookingEvent, long? refBooking)
        {
            GetDepositBookingsDataContract contract = new GetDepositBookingsDataContract
            {
                RefBookingEvent = refBookingEvent,
                RefBooking = refBooking
            };
            var response = GetDataFromDataProvider<GetDepositBookingsDataContract.OutputData>(contract);
            // The list is returned as received and may be null.
            return response.DepositBookingsList;
        }

        public GetEventSearchContract.OutputData GetEventList(EventSearchFilter filter)
        {
            GetEventSearchContract contract = new GetEventSearchContract()
            {
                Filter = filter
            };
            var result = GetDataFromDataProvider<GetEventSearchContract.OutputData>(contract);
            // Same reference filling as GetBookingList, applied to the event rows.
            CommonCacheHelper.FillReferences(result.EventSearchResultList);
            return result;
        }

        public Booking GetBookingGroupData(long bookingId)
        {
            GetBookingGroupDataContract contract = new GetBookingGroupDataContract { BookingId = bookingId };
            var response = GetDataFromDataProvider<GetBookingGroupDataContract.OutputData>(contract);
            // Returned as received, with no wiring of the booking's child lists.
            return response.Booking;
        }

        public List<ReservationInfo> GetBookingReservationInfo(long portId, DateTime bookingDate, long? refRegion = null)
        {
            GetBookingReservationInfo contract = new GetBookingReservationInfo
            {
                PortId = portId,
                BookingDate = bookingDate,
                RegionId = refRegion
            };
            var response = GetDataFromDataProvider<GetBookingReservationInfo.OutputData>(contract);
            // The region is optional and is sent as null when omitted.
            return response.ReservationInfo;
        }

        public List<CreditCardResponse> GetBookingPaymentCCTransaction(long bookingId)
        {
            GetBookingPaymentCCTransactionContract contract = new GetBookingPaymentCCTransactionContract { BookingId = bookingId };
            var response = GetDataFromDataProvider<GetBookingPaymentCCTransactionContract.OutputData>(contract);
            return response.CreditCardResponseList;
        }

        public void SaveDeposit(EventDeposit deposit)
        {
            SaveEventDepositContract contract = new SaveEventDepositContract()
            {
                EventDeposit = deposit
            };
            ExecuteOnDataProvider(contract);
        }

        public void SaveBooking(Booking booking)
        {
            // A booking number equal to "NEW BOOKING" is sent as an empty string; any other value
            // is sent unchanged. This mutates the caller's booking.
            if (booking.BookingNumber == "NEW BOOKING")
            {
                booking.BookingNumber = string.Empty;
            }

            // ToList turns points and passengers into plain lists and requires both to be
            // non-null; a null request list is sent as empty, while the sundry list is sent as is.
            SaveBookingContract contract = new SaveBookingContract
            {
                Booking = booking,
                BookingPointList = booking.BookingPointList.ToList(),
                BookingPassengerList = booking.BookingPassengerList.ToList(),
                BookingRequestList = booking.RequestList == null ? new List<BookingRequest>() : booking.RequestList.ToList(),
                BookingSundryList = booking.BookingSundryList
            };
            SaveBookingContract.OutputData response = GetDataFromDataProvider<SaveBookingContract.OutputData>(contract);
            // The test runs before Id is overwritten, so it still sees the unsaved id. For example
            // Id -1 sets the status date and then takes the returned id; if the order were
            // swapped, the new id would skip the date. booking.Port must be set.
            if (booking.Id == null || booking.Id < 0)
            {
                booking.BookingStatusDate = Utils.GetStateCurrentDateTime(booking.Port.State);
            }
            booking.Id = response.BookingId;
        }

        /// <summary>
        /// Same flow as SaveBooking, but the lists are passed without ToList and a null request
        /// list is sent as null.
        /// </summary>
        public void SaveBookingWeb(Booking booking)
        {
            if (booking.BookingNumber == "NEW BOOKING")
            {
                booking.BookingNumber = string.Empty;
            }

            SaveBookingWebContract contract = new SaveBookingWebContract()
            {
                Booking = booking,
                BookingPointList = booking.BookingPointList,
                BookingPassengerList = booking.BookingPassengerList,
                BookingRequestList = booking.RequestList,
                BookingSundryList = booking.BookingSundryList
            };
            SaveBookingWebContract.OutputData response = GetDataFromDataProvider<SaveBookingWebContract.OutputData>(contract);
            if (booking.Id == null || booking.Id < 0)
            {
                booking.BookingStatusDate = Utils.GetStateCurrentDateTime(booking.Port.State);
            }
            booking.Id = response.BookingId;
        }

        /// <summary>
        /// Same flow as SaveBookingWeb, except that no sundry list is sent.
        /// </summary>
        public void SaveBookingUQ(Booking booking)
        {
            if (booking.BookingNumber == "NEW BOOKING")
            {
                booking.BookingNumber = string.Empty;
            }

            SaveBookingUQContract contract = new SaveBookingUQContract
            {
                Booking = booking,
                BookingPointList = booking.BookingPointList,
                BookingPassengerList = booking.BookingPassengerList,
                BookingRequestList = booking.RequestList
            };
            SaveBookingUQContract.OutputData response = GetDataFromDataProvider<SaveBookingUQContract.OutputData>(contract);
            if (booking.Id == null || booking.Id < 0)
            {
                booking.BookingStatusDate = Utils.GetStateCurrentDateTime(booking.Port.State);
            }
            booking.Id = response.BookingId;
        }

        /// <summary>
        /// Sends only the booking and its requests; the number is not cleared and no status date is
        /// set before the returned id is written back.
        /// </summary>
        public void SaveBookingCyvarel(Booking booking)
        {
            SaveBookingCyvarelOutboundContract contract = new SaveBookingCyvarelOutboundContract
            {
                Booking = booking,
                BookingRequestList = booking.RequestList
            };
            SaveBookingCyvarelOutboundContract.OutputData response = GetDataFromDataProvider<SaveBookingCyvarelOutboundContract.OutputData>(contract);
            booking.Id = response.BookingId;
        }

        /// <summary>
        /// Same flow as SaveBookingCyvarel, using the GSR contract.
        /// </summary>
        public void SaveBookingGSR(Booking booking)
        {
            SaveBookingGSRContract contract = new SaveBookingGSRContract()
            {
                Booking = booking,
                BookingRequestList = booking.RequestList
            };
            SaveBookingGSRContract.OutputData response = GetDataFromDataProvider<SaveBookingGSRContract.OutputData>(contract);
            booking.Id = response.BookingId;
        }

        /// <summary>
        /// Sends the web model and writes the returned id back onto it, so the caller's model holds
        /// the stored id.
        /// </summary>
        public void UpdatePickupTimeWeb(WebBookingModel booking)
        {
            UpdatePickupTimeWebContract contract = new UpdatePickupTimeWebContract
            {
                Booking = booking
            };
            UpdatePickupTimeWebContract.OutputData response = GetDataFromDataProvider<UpdatePickupTimeWebContract.OutputData>(contract);
            booking.Id = response.BookingId;
        }

        /// <summary>
        /// Same write-back of BookingId as UpdatePickupTimeWeb; the response must not be null.
        /// </summary>
        public void UpdateExcessBookingWeb(WebBookingModel booking)
        {
            UpdateExcessBookingWebContract contract = new UpdateExcessBookingWebContract
            {
                Booking = booking
            };
            var response = GetDataFromDataProvider<UpdateExcessBookingWebContract.OutputData>(contract);
            booking.Id = response.BookingId;
        }
    }
}

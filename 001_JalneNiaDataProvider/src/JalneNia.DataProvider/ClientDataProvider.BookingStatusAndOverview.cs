/*
 * Maps booking-related calls from the client side onto WCF data-provider contracts, one contract
 * type per operation. Each method copies its arguments into a new contract object from
 * JalneNia.WCF.DataProvider and sends it. Calls that need a result go through
 * GetDataFromDataProvider with the matching nested OutputData type; calls that only write go
 * through ExecuteOnDataProvider and read nothing back. Several methods write returned ids or
 * values back onto the objects the caller passed in. Read methods run
 * CommonCacheHelper.FillReferences over returned bookings, events or vehicles before handing them
 * out. Many of them log any exception through m_Log and rethrow it.
 */
namespace JalneNia.DataProvider
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using JalneNia.CommonClasses;
    using SLib;
    using SLib.Global;
    using SLib.Constants;
    using SLib.Logger;
    using SLib.DBFramework;
    using SLib.Wcf;
    using SLib.WCF;

    using WcfContract = SLib.WCF.DataProvider.IWcfService;

    public abstract partial class ClientDataProvider : BaseDataProvider<WcfContract>
    {
        #region PublicMethod
        /// <summary>
        /// Sends the whole booking in one contract and then overwrites booking.Id with the id the
        /// service returns, so after the call the caller's object carries that id.
        /// </summary>
        public void UpdateQuoteBookingWeb(Booking booking)
        {
            JalneNia.WCF.DataProvider.UpdateQuoteBookingWebContract input = new JalneNia.WCF.DataProvider.UpdateQuoteBookingWebContract
            {
                Booking = booking
            };
            JalneNia.WCF.DataProvider.UpdateQuoteBookingWebContract.OutputData output = this.GetDataFromDataProvider<JalneNia.WCF.DataProvider.UpdateQuoteBookingWebContract.OutputData>(input);
            // The returned BookingId is cast explicitly to Int64 before it is assigned, so the id
            // on the booking always comes from the service reply and never from the value it had
            // before the call.
            booking.Id = (Int64)output.BookingId;
        }

        /// <summary>
        /// The nullable booking id is passed through unchanged. Whether a null id is allowed
        /// depends on the service handling SetBookingActiveContract.
        /// </summary>
        public void SetBookingActive(long? bookingId, bool IsActive)
        {
            JalneNia.WCF.DataProvider.SetBookingActiveContract input = new JalneNia.WCF.DataProvider.SetBookingActiveContract
            {
                BookingId = bookingId,
                IsActive = IsActive,
            };
            JalneNia.WCF.DataProvider.SetBookingActiveContract.OutputData output = this.GetDataFromDataProvider<JalneNia.WCF.DataProvider.SetBookingActiveContract.OutputData>(input);
        }

        /// <summary>
        /// Nothing is computed locally. The method asks the service for the contractor cost of an
        /// already saved booking and stores the reply in booking.BaseContractorCost, replacing any
        /// earlier value.
        /// </summary>
        public void CalculateDriverPay(Booking booking)
        {
            JalneNia.WCF.DataProvider.GetBookingContractorCostContract input = new JalneNia.WCF.DataProvider.GetBookingContractorCostContract
            {
                BookingId = (Int64)booking.Id,
            };
            JalneNia.WCF.DataProvider.GetBookingContractorCostContract.OutputData output = this.GetDataFromDataProvider<JalneNia.WCF.DataProvider.GetBookingContractorCostContract.OutputData>(input);
            booking.BaseContractorCost = output.Cost;
        }

        /// <summary>
        /// Write-only call: the booking's numbering, type and instruction fields, together with the
        /// master booking's identifiers, go out through ExecuteOnDataProvider and nothing is read
        /// back.
        /// </summary>
        public void SaveBookingGroupNumber(Booking booking, Booking masterBooking)
        {
            JalneNia.WCF.DataProvider.SaveBookingGroupNumberContract input = new JalneNia.WCF.DataProvider.SaveBookingGroupNumberContract()
            {
                Id = (long)booking.Id,
                BookingNumber = booking.BookingNumber,
                GroupNumber = booking.GroupNumber,
                RefBookingType = (long)booking.RefBookingType,
                MasterBookingId = masterBooking == null ? null : masterBooking.Id,
                MasterBookingNumber = masterBooking == null ? null : masterBooking.BookingNumber,
                MasterGroupNumber = masterBooking == null ? null : masterBooking.GroupNumber,
                AdminInstructions = booking.AdminInstructions,
                ChauffeurInstructions = booking.ChauffeurInstructions,
            };
            ExecuteOnDataProvider(input);
        }

        /// <summary>
        /// Sets the status of a booking event, not of a single booking. The full OutputData is
        /// returned so the caller can inspect whatever the service reports.
        /// </summary>
        public JalneNia.WCF.DataProvider.SaveEventStatusContract.OutputData SaveEventStatus(long bookingEventId, long bookingStatusId,
            DateTime bookingStatusDate, string cancelReason, string cancelUser)
        {
            JalneNia.WCF.DataProvider.SaveEventStatusContract input = new JalneNia.WCF.DataProvider.SaveEventStatusContract
            {
                BookingEventId = bookingEventId,
                BookingStatusId = bookingStatusId,
                BookingStatusDate = bookingStatusDate,
                CancelReason = cancelReason,
                CancelUser = cancelUser
            };
            return this.GetDataFromDataProvider<JalneNia.WCF.DataProvider.SaveEventStatusContract.OutputData>(input);
        }

        public void SaveBookingEventNotes(BookingEventNotes bookingEventNotes)
        {
            JalneNia.WCF.DataProvider.SaveBookingEventNotesContract input = new JalneNia.WCF.DataProvider.SaveBookingEventNotesContract
            {
                EventNotes = bookingEventNotes
            };
            JalneNia.WCF.DataProvider.SaveBookingEventNotesContract.OutputData output = this.GetDataFromDataProvider<JalneNia.WCF.DataProvider.SaveBookingEventNotesContract.OutputData>(input);
            bookingEventNotes.Id = (Int64)output.EventNotesId;
        }

        /// <summary>
        /// Sends the booking id with an optional vehicle and chauffeur; either may be null. The raw
        /// contract output is returned to the caller.
        /// </summary>
        public JalneNia.WCF.DataProvider.SaveAdminVerifiedBookingVehicleContract.OutputData UpdateAdminVerifiedBookingVehicle(long bookingId,
                long? vehicleId, long? chauffeurId)
        {
            JalneNia.WCF.DataProvider.SaveAdminVerifiedBookingVehicleContract input = new JalneNia.WCF.DataProvider.SaveAdminVerifiedBookingVehicleContract
            {
                BookingId = bookingId,
                VehicleId = vehicleId,
                ChauffeurId = chauffeurId
            };
            return this.GetDataFromDataProvider<JalneNia.WCF.DataProvider.SaveAdminVerifiedBookingVehicleContract.OutputData>(input);
        }

        /// <summary>
        /// Status change for a single booking. cancelReason and cancelUser default to null, so
        /// callers that are not cancelling can leave them out. The nullable despatched flag is
        /// passed through as given.
        /// </summary>
        public JalneNia.WCF.DataProvider.SaveBookingStatusContract.OutputData SaveBookingStatus(long bookingId, long bookingStatusId,
            long? vehicleId, long? chauffeurId, DateTime bookingStatusDate, bool? bookingIsDespatched, string cancelReason = null, string cancelUser = null)
        {
            JalneNia.WCF.DataProvider.SaveBookingStatusContract input = new JalneNia.WCF.DataProvider.SaveBookingStatusContract()
            {
                BookingId = bookingId,
                BookingStatusId = bookingStatusId,
                VehicleId = vehicleId,
                ChauffeurId = chauffeurId,
                BookingStatusDate = bookingStatusDate,
                BookingIsDespatched = bookingIsDespatched,
                CancelReason = cancelReason,
                CancelUser = cancelUser
            };
            // Unlike the write-only status calls further down, this returns the service's
            // OutputData to the caller.
            return this.GetDataFromDataProvider<JalneNia.WCF.DataProvider.SaveBookingStatusContract.OutputData>(input);
        }

        /// <summary>
        /// Write-only: sets or clears the allocation lock on a booking through
        /// ExecuteOnDataProvider, with no result.
        /// </summary>
        public void SaveBookingAllocationLock(long bookingId, bool IsAllocationLocked)
        {
            JalneNia.WCF.DataProvider.SaveBookingAllocationLockContract input = new JalneNia.WCF.DataProvider.SaveBookingAllocationLockContract()
            {
                BookingId = bookingId,
                IsAllocationLocked = IsAllocationLocked
            };
            ExecuteOnDataProvider(input);
        }

        /// <summary>
        /// The status id travels in the contract's BookingStatus property together with the flag
        /// saying whether this acknowledges a new booking.
        /// </summary>
        public void AcknowledgeBookingStatus(long bookingId, bool isNewBookingAcknowledge, long bookingStatusId)
        {
            JalneNia.WCF.DataProvider.SaveAcknowledgeBooking input = new JalneNia.WCF.DataProvider.SaveAcknowledgeBooking()
            {
                BookingId = bookingId,
                IsNewBookingAcknowledge = isNewBookingAcknowledge,
                BookingStatus = bookingStatusId
            };
            ExecuteOnDataProvider(input);
        }

        /// <summary>
        /// Writes the status date, the optional vehicle and chauffeur, the nullable despatched flag
        /// and a free-text reason in one write-only call. No status id is sent.
        /// </summary>
        public void SetBookingTimeAndRunFlag(long bookingId, long? vehicleId, long? chauffeurId, DateTime bookingStatusDate, bool? bookingIsDespatched, string reason)
        {
            JalneNia.WCF.DataProvider.SetBookingTimeAndRunFlagContract input = new JalneNia.WCF.DataProvider.SetBookingTimeAndRunFlagContract()
            {
                BookingId = bookingId,
                VehicleId = vehicleId,
                ChauffeurId = chauffeurId,
                BookingStatusDate = bookingStatusDate,
                BookingIsDespatched = bookingIsDespatched,
                Reason = reason
            };
            ExecuteOnDataProvider(input);
        }

        /// <summary>
        /// Differs from SaveBookingStatus in its types: the despatched flag is required here while
        /// the status date is optional. Nothing is returned.
        /// </summary>
        public void SaveBookingIsDespatchedFlag(long bookingId, bool bookingIsDespatched, long bookingStatusId, long? vehicleId, long? chauffeurId, DateTime? bookingStatusDate)
        {
            JalneNia.WCF.DataProvider.SaveBookingIsDespatchedFlagContract input = new JalneNia.WCF.DataProvider.SaveBookingIsDespatchedFlagContract()
            {
                BookingId = bookingId,
                BookingIsDespatched = bookingIsDespatched,
                BookingStatusId = bookingStatusId,
                VehicleId = vehicleId,
                ChauffeurId = chauffeurId,
                BookingStatusDate = bookingStatusDate,
            };
            ExecuteOnDataProvider(input);
        }

        /// <summary>
        /// Sends the new pickup time together with a booking status reference, as one write-only
        /// call.
        /// </summary>
        public void SaveBookingPickupTime(long bookingId, long refBookingStatus, DateTime pickupTime)
        {
            JalneNia.WCF.DataProvider.SaveBookingPickupTimeContract input = new JalneNia.WCF.DataProvider.SaveBookingPickupTimeContract()
            {
                BookingId = bookingId,
                RefBookingStatus = refBookingStatus,
                PickupTime = pickupTime
            };
            ExecuteOnDataProvider(input);
        }

        /// <summary>
        /// Write-only: stores the given verification date against the booking.
        /// </summary>
        public void SaveBookingVerificationDate(long bookingId, DateTime verificationDate)
        {
            JalneNia.WCF.DataProvider.SaveBookingVerificationDateContract input = new JalneNia.WCF.DataProvider.SaveBookingVerificationDateContract()
            {
                BookingId = bookingId,
                VerificationDate = verificationDate
            };
            ExecuteOnDataProvider(input);
        }

        /// <summary>
        /// Write-only: sets or clears the modified flag on the booking.
        /// </summary>
        public void SaveBookingIsModifiedFlag(long bookingId, bool isModified)
        {
            JalneNia.WCF.DataProvider.SaveBookingIsModifiedFlagContract input = new JalneNia.WCF.DataProvider.SaveBookingIsModifiedFlagContract()
            {
                BookingId = bookingId,
                IsModified = isModified
            };
            ExecuteOnDataProvider(input);
        }


        /// <summary>
        /// Stores a card transaction status against a booking and returns the id of the stored
        /// response record, which may be null.
        /// </summary>
        public long? SaveBookingCreditCardResponse(long? _BookingID, CreditCardTransactionStatusEnum _BookingCreditCardResponse
            , long? _RefCreditCardResponse)
        {
            JalneNia.WCF.DataProvider.SaveBookingCreditCardResponseContract input = new JalneNia.WCF.DataProvider.SaveBookingCreditCardResponseContract()
            {
                BookingID = (Int64)_BookingID,
                CCStatus = _BookingCreditCardResponse,
                RefCreditCardResponse = _RefCreditCardResponse
            };
            JalneNia.WCF.DataProvider.SaveBookingCreditCardResponseContract.OutputData output = this.GetDataFromDataProvider<JalneNia.WCF.DataProvider.SaveBookingCreditCardResponseContract.OutputData>(input);

            return output.BookingCCResponseId;
        }

        /// <summary>
        /// Note the parameter order: the chauffeur comes before the vehicle here, the reverse of
        /// most other methods in this class, so callers must match it by name or position with
        /// care.
        /// </summary>
        public void SaveBookingVehicleAndChauffeur(long bookingId, long? refChauffeur, long? refVehicle)
        {
            JalneNia.WCF.DataProvider.SaveBookingVehicleAndChauffeurContract input = new JalneNia.WCF.DataProvider.SaveBookingVehicleAndChauffeurContract()
            {
                BookingId = bookingId,
                RefChauffeur = refChauffeur,
                RefVehicle = refVehicle,
            };
            ExecuteOnDataProvider(input);
        }

        /// <summary>
        /// Sends the booking and supplier ids through the offload contract, using
        /// GetDataFromDataProvider.
        /// </summary>
        public void SetBookingLocalOffload(long bookingId, long supplierId)
        {
            JalneNia.WCF.DataProvider.SetBookingOffloadContract input = new JalneNia.WCF.DataProvider.SetBookingOffloadContract()
            {
                BookingId = bookingId,
                SupplierId = supplierId
            };
            JalneNia.WCF.DataProvider.SetBookingOffloadContract.OutputData output = this.GetDataFromDataProvider<JalneNia.WCF.DataProvider.SetBookingOffloadContract.OutputData>(input);
        }


        /// <summary>
        /// The contract type is SaveBookingValetStatusNew, and its valet status property begins
        /// with a lower-case letter.
        /// </summary>
        public void SaveBookingValetStatus(long bookingId, long refValetStatus)
        {
            JalneNia.WCF.DataProvider.SaveBookingValetStatusNew input = new JalneNia.WCF.DataProvider.SaveBookingValetStatusNew()
            {
                BookingId = bookingId,
                refValetStatus = refValetStatus
            };
            ExecuteOnDataProvider(input);
        }

        /// <summary>
        /// Both filters are nullable longs despite their str prefix and are passed as RefPort and
        /// RefVehicleType. The list is returned exactly as the service sends it, with no
        /// FillReferences step.
        /// </summary>
        public List<BookingNoticeHour> GetBookingNoticeHourData(long? strRefPort, long? strRefVehicleType)
        {
            JalneNia.WCF.DataProvider.GetBookingNoticeHoursContract input = new JalneNia.WCF.DataProvider.GetBookingNoticeHoursContract()
            {
                RefPort = strRefPort,
                RefVehicleType = strRefVehicleType
            };
            JalneNia.WCF.DataProvider.GetBookingNoticeHoursContract.OutputData output = this.GetDataFromDataProvider<JalneNia.WCF.DataProvider.GetBookingNoticeHoursContract.OutputData>(input);
            return output.BookingNoticeHourList;
        }

        /// <summary>
        /// Looks up a voucher by its code and returns the Voucher object from the reply, with no
        /// further processing.
        /// </summary>
        public Voucher GetVoucherDetails(string voucherCode)
        {
            JalneNia.WCF.DataProvider.GetVoucherDetailsContract input = new JalneNia.WCF.DataProvider.GetVoucherDetailsContract()
            {
                VoucherCode = voucherCode
            };
            JalneNia.WCF.DataProvider.GetVoucherDetailsContract.OutputData output = this.GetDataFromDataProvider<JalneNia.WCF.DataProvider.GetVoucherDetailsContract.OutputData>(input);
            return output.Voucher;
        }

        /// <summary>
        /// All three references are int here while the returned id is long. Values are passed
        /// through without conversion checks.
        /// </summary>
        public long SaveBookingVoucher(int RefBookingNumber, int RefVoucher, int RefUser)
        {
            JalneNia.WCF.DataProvider.SaveBookingVoucherContract input = new JalneNia.WCF.DataProvider.SaveBookingVoucherContract()
            {
                RefBookingNumber = RefBookingNumber,
                RefVoucher = RefVoucher,
                RefUser = RefUser
            };
            JalneNia.WCF.DataProvider.SaveBookingVoucherContract.OutputData output = this.GetDataFromDataProvider<JalneNia.WCF.DataProvider.SaveBookingVoucherContract.OutputData>(input);
            return output.BookingVoucherId;
        }

        /// <summary>
        /// Saves the pickup and drop-off instruction texts for a booking and returns the id of the
        /// saved instruction record.
        /// </summary>
        public long SaveBookingInstructions(long BookingId, string PickupInst, string DropInst, int RefUser)
        {
            JalneNia.WCF.DataProvider.SaveBookingInstructionsContract input = new JalneNia.WCF.DataProvider.SaveBookingInstructionsContract()
            {
                BookingId = BookingId,
                PickUpInstructions = PickupInst,
                DropoffInstructions = DropInst,
                RefUser = RefUser
            };
            JalneNia.WCF.DataProvider.SaveBookingInstructionsContract.OutputData output = this.GetDataFromDataProvider<JalneNia.WCF.DataProvider.SaveBookingInstructionsContract.OutputData>(input);
            return output.BookingInstructionId;
        }


        /// <summary>
        /// Property names differ between the model and the contract: RefBookingAspect feeds
        /// RefRatingAspect, RatingStar feeds RatingStars and RatingComment feeds RatingComments.
        /// Keep this mapping in step if either side is renamed.
        /// </summary>
        public long SaveBookingRating(BookingRatingModel ratingModel)
        {
            JalneNia.WCF.DataProvider.SaveBookingRatingContract input = new JalneNia.WCF.DataProvider.SaveBookingRatingContract()
            {
                RefBooking = ratingModel.RefBooking,
                RefRatingAspect = ratingModel.RefBookingAspect,
                RefUser = ratingModel.RefUser,
                RefChauffeur = ratingModel.RefChauffeur,
                RefVehicle = ratingModel.RefVehicle,
                RatingStars = ratingModel.RatingStar,
                RatingComments = ratingModel.RatingComment
            };
            JalneNia.WCF.DataProvider.SaveBookingRatingContract.OutputData output = this.GetDataFromDataProvider<JalneNia.WCF.DataProvider.SaveBookingRatingContract.OutputData>(input);
            return output.BookingRatingId;
        }

        /// <summary>
        /// Records a payment against an invoice, which may be null, together with the client, the
        /// user and the card response reference, and returns the new payment id.
        /// </summary>
        public long SaveInvoicePayment(long? RefInvoice, decimal InvoiceAmount, long RefClient, long RefUser, long RefCCResponse)
        {
            JalneNia.WCF.DataProvider.SaveInvoicePaymentWeb input = new JalneNia.WCF.DataProvider.SaveInvoicePaymentWeb
            {
                RefInvoice = RefInvoice,
                InvoiceAmount = InvoiceAmount,
                RefUser = RefUser,
                RefClient = RefClient,
                RefCCResponse = RefCCResponse
            };
            JalneNia.WCF.DataProvider.SaveInvoicePaymentWeb.OutputData output = this.GetDataFromDataProvider<JalneNia.WCF.DataProvider.SaveInvoicePaymentWeb.OutputData>(input);
            return output.InvoicePaymentId;
        }

        /// <summary>
        /// The widest status write: besides status, vehicle, chauffeur and date it carries
        /// sensitivity levels and a priority override with the user who overrode. It is write-only.
        /// </summary>
        public void SaveBookingSendStatus(long bookingId, long bookingStatusId, long? vehicleId, long? chauffeurId, DateTime? bookingStatusDate
            , bool bookingIsDespatched, long? refVehicleSensitivityLevel, long? refChauffeurSensitivityLevel, bool isPriorityOverride, long? RefOverrideUser)
        {
            JalneNia.WCF.DataProvider.SaveBookingSendStatusContract input = new JalneNia.WCF.DataProvider.SaveBookingSendStatusContract()
            {
                BookingId = bookingId,
                BookingIsDespatched = bookingIsDespatched,
                BookingStatusId = bookingStatusId,
                VehicleId = vehicleId,
                ChauffeurId = chauffeurId,
                BookingStatusDate = bookingStatusDate,
                RefVehicleSensitivityLevel = refVehicleSensitivityLevel,
                RefChauffeurSensitivityLevel = refChauffeurSensitivityLevel,
                IsPriorityOverride = isPriorityOverride,
                RefOverrideUser = RefOverrideUser,
            };
            ExecuteOnDataProvider(input);
        }

        /// <summary>
        /// Returns the booking id from the reply, which is nullable. The value comes from the
        /// service, so it need not equal the id that was passed in.
        /// </summary>
        public long? ChangeBookingType(long bookingId, long newBookingTyoeId)
        {
            JalneNia.WCF.DataProvider.ChangeBookingTypeContract input = new JalneNia.WCF.DataProvider.ChangeBookingTypeContract()
            {
                BookingId = bookingId,
                BookingTypeId = newBookingTyoeId
            };
            JalneNia.WCF.DataProvider.ChangeBookingTypeContract.OutputData output = this.GetDataFromDataProvider<JalneNia.WCF.DataProvider.ChangeBookingTypeContract.OutputData>(input);
            return output.BookingId;
        }

        /// <summary>
        /// Sends the whole list in one contract. Each BookingPickupTimes entry must identify its
        /// own booking, since no booking id is passed separately.
        /// </summary>
        public void SaveBookingPickupTimeSlots(List<BookingPickupTimes> pickupTimes)
        {
            JalneNia.WCF.DataProvider.SaveBookingPickupTimeSlotsContract input = new JalneNia.WCF.DataProvider.SaveBookingPickupTimeSlotsContract()
            {
                BookingPickupTimeList = pickupTimes,
            };
            ExecuteOnDataProvider(input);

        }

        /// <summary>
        /// Returns the pickup time slots for one booking exactly as the service sends them, with no
        /// FillReferences step.
        /// </summary>
        public List<BookingPickupTimes> GetBookingPickupTimeSlots(long bookingId)
        {
            JalneNia.WCF.DataProvider.GetBookingPickupTimesContract input = new JalneNia.WCF.DataProvider.GetBookingPickupTimesContract()
            {
                BookingId = bookingId,
            };
            JalneNia.WCF.DataProvider.GetBookingPickupTimesContract.OutputData output = this.GetDataFromDataProvider<JalneNia.WCF.DataProvider.GetBookingPickupTimesContract.OutputData>(input);
            return output.BookingPickupTimesList;
        }

        /// <summary>
        /// The event can be looked up by id or by event number; both are sent and neither is
        /// required here.
        /// </summary>
        public JalneNia.WCF.DataProvider.GetBookingEventContract.OutputData GetBookingEvent(long? bookingEventId, string bookingEventNumber)
        {
            JalneNia.WCF.DataProvider.GetBookingEventContract input = new JalneNia.WCF.DataProvider.GetBookingEventContract
            {
                BookingEventId = bookingEventId,
                EventNumber = bookingEventNumber
            };
            JalneNia.WCF.DataProvider.GetBookingEventContract.OutputData output = this.GetDataFromDataProvider<JalneNia.WCF.DataProvider.GetBookingEventContract.OutputData>(input);

            // The event is passed to FillReferences before its child lists are attached; the child
            // lists get their own FillReferences calls further down.
            CommonCacheHelper.FillReferences(output.BookingEvent);

            // The wiring below runs only when the service found an event. With no event, the raw
            // output is returned as is.
            if (output.BookingEvent != null)
            {
                // The client returned alongside the event is attached to it. Its sundry list is
                // set on the next line, so the client must be present whenever an event is.
                output.BookingEvent.Client = output.Client;
                // A null sundry list, like the null lists below it, is replaced by an empty list,
                // so callers can enumerate them without null checks.
                output.BookingEvent.Client.ClientSundryList = output.ClientSundryList ?? new List<ClientSundry>();

                output.BookingEvent.RequestList = output.BookingEventRequestList ?? new List<BookingEventRequest>();
                output.BookingEvent.BookingList = output.BookingList ?? new TDList<Booking>();
                // CustomPropertyValueList is the one list assigned without an empty fallback, so
                // it can still be null on the event.
                output.BookingEvent.CustomPropertyValueList = output.CustomPropertyValueList;
                output.BookingEvent.BookingEventNotesList = output.BookingEventNotesList ?? new TDList<BookingEventNotes>();

                // References are filled only after the lists are attached, so the calls see the
                // final lists, including any empty replacements.
                CommonCacheHelper.FillReferences(output.BookingEvent.BookingList);
                CommonCacheHelper.FillReferences(output.BookingEvent.RequestList);
                CommonCacheHelper.FillReferences(output.BookingEvent.CustomPropertyValueList);

                // The client and its sundry list are filled last; by this point the sundry list is
                // never null.
                CommonCacheHelper.FillReferences(output.BookingEvent.Client);
                CommonCacheHelper.FillReferences(output.BookingEvent.Client.ClientSundryList);
            }
            return output;

        }

        /// <summary>
        /// Saves an event with only its new bookings. Their points, passengers and requests are
        /// flattened into separate lists for the contract. Afterwards bookingEvent.Id holds the id
        /// the service returns.
        /// </summary>
        public void SaveBookingEvent(BookingEvent bookingEvent)
        {
            // Only bookings with a negative Id are sent. For example, a list with ids 12, -1 and
            // -2 sends the last two; booking 12 and all its points, passengers and requests are
            // left out of the contract.
            List<Booking> bookingList = bookingEvent.BookingList.Where(b => b.Id < 0).ToList();
            List<BookingPoint> pointList = new List<BookingPoint>();
            List<BookingPassenger> passengerList = new List<BookingPassenger>();
            List<BookingRequest> requestList = new List<BookingRequest>();

            List<BookingEventRequest> eventRequestList = new List<BookingEventRequest>();
            List<CustomPropertyValue> customPropertyValueList = new List<CustomPropertyValue>();

            // For each new booking, its child lists are appended in order. For example, two new
            // bookings with 2 and 3 points give a pointList of 5 entries. None of the child lists
            // may be null, because AddRange would throw.
            bookingList.ForEach(b =>
            {
                // This sets BookingNumber to null on the caller's own booking objects, and it
                // stays null after the call.
                b.BookingNumber = null;
                pointList.AddRange(b.BookingPointList);
                passengerList.AddRange(b.BookingPassengerList);
                requestList.AddRange(b.RequestList);
            });

            // Event-level requests and custom property values are copied into new lists, so the
            // contract does not hold the event's own list instances. Both source lists must be
            // non-null.
            eventRequestList.AddRange(bookingEvent.RequestList);
            customPropertyValueList.AddRange(bookingEvent.CustomPropertyValueList);

            JalneNia.WCF.DataProvider.SaveBookingEventContract input = new JalneNia.WCF.DataProvider.SaveBookingEventContract
            {
                BookingEvent = bookingEvent,
                BookingEventRequestList = eventRequestList,
                BookingList = bookingList,
                BookingPointList = pointList,
                BookingPassengerList = passengerList,
                BookingRequestList = requestList,
                CustomPropertyValueList = customPropertyValueList
            };
            JalneNia.WCF.DataProvider.SaveBookingEventContract.OutputData output = this.GetDataFromDataProvider<JalneNia.WCF.DataProvider.SaveBookingEventContract.OutputData>(input);
            // Only the event id is written back. The new bookings keep their negative ids on the
            // client side after this call.
            bookingEvent.Id = output.BookingEventId;
        }

        /// <summary>
        /// Fetches bookings and vehicles for the overview filter. When info logging is on, it logs
        /// the time of the service call and, separately, the time of the FillReferences step.
        /// </summary>
        public JalneNia.WCF.DataProvider.GetBookingOverviewDataContract.OutputData GetBookingOverviewData(BookingOverviewFilterUserObject filterObject)
        {
            try
            {
                // DateTime.Now is read before the call, so the first logged time covers the
                // service round trip.
                DateTime startTime = DateTime.Now;

                JalneNia.WCF.DataProvider.GetBookingOverviewDataContract input = new JalneNia.WCF.DataProvider.GetBookingOverviewDataContract()
                {
                    FilterObject = filterObject,
                };
                JalneNia.WCF.DataProvider.GetBookingOverviewDataContract.OutputData output = this.GetDataFromDataProvider<JalneNia.WCF.DataProvider.GetBookingOverviewDataContract.OutputData>(input);

                // The log check comes before building the method name through reflection, so that
                // work is skipped when info logging is off.
                if (m_Log.IsInfoEnabled)
                {
                    Utils.LogExecutionFinishTime(MethodBase.GetCurrentMethod().ReflectedType.Name + "." + MethodBase.GetCurrentMethod().Name, startTime, DateTime.Now);
                }

                // startTime is reset here so that the second log entry, tagged .FillReferences,
                // covers only the two fill steps and not the service call.
                startTime = DateTime.Now;
                CommonCacheHelper.FillReferences(output.BookingList);
                CommonCacheHelper.FillReferences(output.VehicleList);
                if (m_Log.IsInfoEnabled)
                {
                    Utils.LogExecutionFinishTime(MethodBase.GetCurrentMethod().ReflectedType.Name + "." + MethodBase.GetCurrentMethod().Name + ".FillReferences", startTime, DateTime.Now);
                }
                return output;
            }
            catch (Exception ex)
            {
                // The exception is logged and then rethrown with a bare throw, which keeps its
                // original stack trace for callers.
                this.m_Log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Returns extra booking data for the same filter object used by the overview, without a
        /// FillReferences step or the log-and-rethrow wrapper.
        /// </summary>
        public List<Booking> GetBookingAdditionalInfo(BookingOverviewFilterUserObject filterObject)
        {
            JalneNia.WCF.DataProvider.GetBookingAdditionalInfoDataContract input = new JalneNia.WCF.DataProvider.GetBookingAdditionalInfoDataContract()
            {
                FilterObject = filterObject,
            };
            JalneNia.WCF.DataProvider.GetBookingAdditionalInfoDataContract.OutputData output = this.GetDataFromDataProvider<JalneNia.WCF.DataProvider.GetBookingAdditionalInfoDataContract.OutputData>(input);
            return output.BookingList;
        }

        /// <summary>
        /// Takes no arguments: the port comes from the session.
        /// </summary>
        public JalneNia.WCF.DataProvider.GetBookingOverviewFilterDataContract.OutputData GetBookingOverviewFilterData()
        {
            try
            {
                JalneNia.WCF.DataProvider.GetBookingOverviewFilterDataContract input = new JalneNia.WCF.DataProvider.GetBookingOverviewFilterDataContract()
                {
                    PortId = (long)SessionParameters.PortId
                };
                JalneNia.WCF.DataProvider.GetBookingOverviewFilterDataContract.OutputData output = this.GetDataFromDataProvider<JalneNia.WCF.DataProvider.GetBookingOverviewFilterDataContract.OutputData>(input);
                return output;
            }
            catch (Exception ex)
            {
                this.m_Log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Searches a client's bookings by date range, booking number or client reference. Results
        /// go through FillReferences before they are returned.
        /// </summary>
        public List<Booking> GetClientBookingData(long? RefClient, DateTime? fromDate, DateTime? toDate, string bookingNumber, string clientRefNumber)
        {
            try
            {
                // A booking number or client reference number overrides the dates. For example,
                // asking for bookingNumber "A1" with a one-week range sends null dates, so the
                // service is not given a date window for that search.
                if (!string.IsNullOrEmpty(bookingNumber) || !string.IsNullOrEmpty(clientRefNumber))
                {
                    fromDate = null;
                    toDate = null;
                }

                JalneNia.WCF.DataProvider.GetClientBookingDataContract input = new JalneNia.WCF.DataProvider.GetClientBookingDataContract()
                {
                    RefClient = RefClient,
                    FromDate = fromDate,
                    ToDate = toDate,
                    BookingNumber = bookingNumber,
                    ClientRefNumber = clientRefNumber,
                };
                JalneNia.WCF.DataProvider.GetClientBookingDataContract.OutputData output = this.GetDataFromDataProvider<JalneNia.WCF.DataProvider.GetClientBookingDataContract.OutputData>(input);
                // The list from the reply is filled and returned directly; a null list is passed
                // on as it is.
                CommonCacheHelper.FillReferences(output.BookingList);
                return output.BookingList;
            }
            catch (Exception ex)
            {
                this.m_Log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Same rule as GetClientBookingData, with an extra contact filter passed through as
        /// RefContact.
        /// </summary>
        public List<Booking> GetContactBookingData(long? RefClient, long? RefContact, DateTime? fromDate, DateTime? toDate, string bookingNumber, string clientRefNumber)
        {
            try
            {
                // Either identifier clears both dates, the same as in the client search above.
                if (!string.IsNullOrEmpty(bookingNumber) || !string.IsNullOrEmpty(clientRefNumber))
                {
                    fromDate = null;
                    toDate = null;
                }

                JalneNia.WCF.DataProvider.GetContactBookingDataContract input = new JalneNia.WCF.DataProvider.GetContactBookingDataContract()
                {
                    RefClient = RefClient,
                    RefContact = RefContact,
                    FromDate = fromDate,
                    ToDate = toDate,
                    BookingNumber = bookingNumber,
                    ClientRefNumber = clientRefNumber,
                };
                JalneNia.WCF.DataProvider.GetContactBookingDataContract.OutputData output = this.GetDataFromDataProvider<JalneNia.WCF.DataProvider.GetContactBookingDataContract.OutputData>(input);
                CommonCacheHelper.FillReferences(output.BookingList);
                return output.BookingList;
            }
            catch (Exception ex)
            {
                this.m_Log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// A variant with a status filter. Here only a booking number clears the date range, since
        /// this contract has no client reference number.
        /// </summary>
        public List<Booking> GetClientBookingDataUQ(long? RefClient, DateTime? fromDate, DateTime? toDate, string bookingNumber, long? RefBookingStatus)
        {
            try
            {
                if (!string.IsNullOrEmpty(bookingNumber))
                {
                    fromDate = null;
                    toDate = null;
                }

                // RefBookingStatus is passed as the contract's BookingStatus property.
                JalneNia.WCF.DataProvider.GetClientBookingDataContractUQ input = new JalneNia.WCF.DataProvider.GetClientBookingDataContractUQ()
                {
                    RefClient = RefClient,
                    FromDate = fromDate,
                    ToDate = toDate,
                    BookingNumber = bookingNumber,
                    BookingStatus = RefBookingStatus,
                };
                JalneNia.WCF.DataProvider.GetClientBookingDataContractUQ.OutputData output = this.GetDataFromDataProvider<JalneNia.WCF.DataProvider.GetClientBookingDataContractUQ.OutputData>(input);
                CommonCacheHelper.FillReferences(output.BookingList);
                return output.BookingList;
            }
            catch (Exception ex)
            {
                this.m_Log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// The from and to dates are required DateTime values, while port, booking and user are
        /// optional. The booking list in the reply is filled before the whole output is returned.
        /// </summary>
        public JalneNia.WCF.DataProvider.GetBookingOverviewWebDataContract.OutputData GetBookingOverviewDataWeb(DateTime FromDate, DateTime ToDate, long? PortID, long? BookingID, bool AirportPickup, long? RefUser)
        {
            try
            {
                JalneNia.WCF.DataProvider.GetBookingOverviewWebDataContract input = new JalneNia.WCF.DataProvider.GetBookingOverviewWebDataContract()
                {
                    DateFrom = FromDate,
                    DateTo = ToDate,
                    PortID = PortID,
                    BookingID = BookingID,
                    AirportPickup = AirportPickup,
                    RefUser = RefUser
                };
                JalneNia.WCF.DataProvider.GetBookingOverviewWebDataContract.OutputData output = this.GetDataFromDataProvider<JalneNia.WCF.DataProvider.GetBookingOverviewWebDataContract.OutputData>(input);
                CommonCacheHelper.FillReferences(output.BookingList);
                return output;
            }
            catch (Exception ex)
            {
                this.m_Log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends only the booking's editable fields for the web overview: number, pickup time,
        /// passengers, vehicle, vehicle type, chauffeur, id and supplier confirmation number.
        /// </summary>
        public JalneNia.WCF.DataProvider.SaveBookingOverViewWebContract.OutputData SaveBookingOverviewDataWeb(Booking booking)
        {
            try
            {
                JalneNia.WCF.DataProvider.SaveBookingOverViewWebContract input = new JalneNia.WCF.DataProvider.SaveBookingOverViewWebContract()
                {
                    BookingNumber = booking.BookingNumber,
                    PickUpTime = Convert.ToDateTime(booking.PickupTime),
                    PaxNumber = booking.NoOfPax,
                    VehicleNumber = booking.RefVehicle,
                    VehicleType = booking.RefVehicleTypeRequest,
                    chauffer = booking.RefChauffeur,
                    BookingID = booking.Id,
                    SupplierConfirmationNo = booking.SupplierConfirmationNo
                };

                JalneNia.WCF.DataProvider.SaveBookingOverViewWebContract.OutputData output = this.GetDataFromDataProvider<JalneNia.WCF.DataProvider.SaveBookingOverViewWebContract.OutputData>(input);
                return output;
            }
            catch (Exception ex)
            {
                this.m_Log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Asks whether the contact has bookings and returns the raw reply. A null contact is
        /// passed through to the service unchanged.
        /// </summary>
        public JalneNia.WCF.DataProvider.CheckContactBookingExists.OutputData CheckContactBookingExists(long? refContact)
        {
            JalneNia.WCF.DataProvider.CheckContactBookingExists input = new JalneNia.WCF.DataProvider.CheckContactBookingExists()
            {
                RefContact = refContact
            };
            JalneNia.WCF.DataProvider.CheckContactBookingExists.OutputData output = this.GetDataFromDataProvider<JalneNia.WCF.DataProvider.CheckContactBookingExists.OutputData>(input);
            return output;
        }

        /// <summary>
        /// Like GetBookingOverviewData but for valet data, with an explicit port id and no timing
        /// logs. The booking and vehicle lists are both filled before the output is returned.
        /// </summary>
        public JalneNia.WCF.DataProvider.GetValetOverviewDataContract.OutputData GetValetOverviewData(ValetOverviewFilterUserObject filterObject, long? portId)
        {
            try
            {
                JalneNia.WCF.DataProvider.GetValetOverviewDataContract input = new JalneNia.WCF.DataProvider.GetValetOverviewDataContract()
                {
                    FilterObject = filterObject,
                    PortId = portId,
                };
                JalneNia.WCF.DataProvider.GetValetOverviewDataContract.OutputData output = this.GetDataFromDataProvider<JalneNia.WCF.DataProvider.GetValetOverviewDataContract.OutputData>(input);
                CommonCacheHelper.FillReferences(output.BookingList);
                CommonCacheHelper.FillReferences(output.VehicleList);
                return output;
            }
            catch (Exception ex)
            {
                this.m_Log.Error(ex);
                throw;
            }
        }

        #endregion
    }
}

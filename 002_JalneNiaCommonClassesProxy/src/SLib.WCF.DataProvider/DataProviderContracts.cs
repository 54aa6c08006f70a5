/*
 * Declares request and reply message types for a data-provider service covering bookings, booking
 * events, invoices, addresses, airlines, levies, attached documents and credit card transactions.
 * Each outer class derives from DataExchangeContract and holds the request parameters. Its nested
 * OutputData class, derived from OutputDataA, holds the result, so each call pairs an outer type
 * with its own OutputData. The types hold no logic. Their members are tagged with protobuf-net
 * ProtoMember numbers, and those numbers identify each value on the wire. Numbers are counted
 * separately in each class, so a request and its nested OutputData can both start at 1 without
 * clashing.
 */
using System;
using System.Collections.Generic;
using SLib.Global;
using System.Runtime.Serialization;
using ProtoBuf;
using SLib.WCF.DataProvider;
using System.Xml.Serialization;
using SLib;

using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
        #region GenerateBookings

        /// <summary>
        /// Carries a MultiBooking list, an end date and an int Interval. The reply returns only a
        /// long count in TotalBookings, not the bookings themselves.
        /// </summary>
        [DataContract]
        public class GenerateBookingsContract : DataExchangeContract
        {
               /// <summary>
               /// protobuf-net writes nothing for a null list, and this property has no
               /// initialiser. The receiver therefore sees null, not an empty list.
               /// </summary>
               [ProtoMember(1)]
        public List<MultiBooking> MultiBookingList { get; set; }
               [ProtoMember(2)]
        public DateTime DateTo { get; set; }
        [ProtoMember(3)]
        public int Interval { get; set; }
               /// <summary>
               /// Every reply type in this namespace is named OutputData, so code must qualify it,
               /// as in GenerateBookingsContract.OutputData. Its tags restart at 1 because they
               /// belong to the nested type.
               /// </summary>
               [ProtoContract]
        public class OutputData : OutputDataA
        {
                        /// <summary>
                        /// Declared as long rather than int, so counts above 2,147,483,647 still
                        /// fit.
                        /// </summary>
                        [ProtoMember(1)]
			public long TotalBookings { get; set; }
                    
            
        }
        }


        #endregion GenerateBookings














        #region GenerateContractorInvoices

        /// <summary>
        /// All four members are non-nullable. A receiver cannot tell a value the caller left out
        /// from 0 or DateTime.MinValue, unlike the nullable ids used by other requests here.
        /// </summary>
        [DataContract]
        public class GenerateContractorInvoicesContract : DataExchangeContract
        {
               [ProtoMember(1)]
        public DateTime DateFrom { get; set; }
        [ProtoMember(2)]
        public DateTime DateTo { get; set; }
        [ProtoMember(3)]
        public long ContractorId { get; set; }
        [ProtoMember(4)]
        public long PayRunNumber { get; set; }
               [ProtoContract]
        public class OutputData : OutputDataA
        {
                        /// <summary>
                        /// The reply holds a single ContractorInvoice, not a list, even though the
                        /// request spans a date range.
                        /// </summary>
                        [ProtoMember(1)]
			public ContractorInvoice Invoice { get; set; }
                    
            
        }
        }


        #endregion GenerateContractorInvoices













        /// <summary>
        /// Uses tags 1 and 3, with no member at 2. Tags need not be consecutive, but changing
        /// either number would stop existing peers from matching the values. A new member needs a
        /// number not already used in this class.
        /// </summary>
        [DataContract]
        public class GenerateCustomInvoiceContract : DataExchangeContract
        {
               /// <summary>
               /// Nullable, so when it is unset nothing is written for tag 1 and the receiver reads
               /// null.
               /// </summary>
               [ProtoMember(1)]
        public long? ClientId { get; set; }
        /// <summary>
        /// Several booking ids travel as one string. Nothing here splits or checks it, so its
        /// format is set only by the code that builds and reads it.
        /// </summary>
        [ProtoMember(3)]
        public string BookingIds { get; set; }
               [ProtoContract]
        public class OutputData : OutputDataA
        {
                        [ProtoMember(1)]
			public List<Invoice> InvoiceList { get; set; }
                    
            
        }
        }








        #region GenerateInvoices

        /// <summary>
        /// Month and Year are plain ints with no range check in this type. A request for month 13
        /// or year 0 reaches the receiver unchanged.
        /// </summary>
        [DataContract]
        public class GenerateInvoicesContract : DataExchangeContract
        {
               [ProtoMember(1)]
        public int Month { get; set; }
        [ProtoMember(2)]
        public int Year { get; set; }
        [ProtoMember(3)]
        public long ClientId { get; set; }
        /// <summary>
        /// PortId is non-nullable, like ClientId above, so 0 is the only value a caller can send
        /// when it has no port.
        /// </summary>
        [ProtoMember(4)]
        public long PortId { get; set; }
               [ProtoContract]
        public class OutputData : OutputDataA
        {
                        /// <summary>
                        /// The reply pairs one Invoice under tag 1 with a TDList of Booking under
                        /// tag 2.
                        /// </summary>
                        [ProtoMember(1)]
			public Invoice Invoice { get; set; }
                        [ProtoMember(2)]
			public TDList<Booking> Booking { get; set; }
                    
                     
        }
        }


        #endregion GenerateInvoices





        #region GenerateOIInvoices

        /// <summary>
        /// ClientId and RefInvoiceFrequency are nullable while PortId is not. For example, a
        /// request with only DateTo and PortId 5 sends tags 1 and 3 and omits 2 and 4.
        /// </summary>
        [DataContract]
        public class GenerateOIInvoicesContract : DataExchangeContract
        {
               [ProtoMember(1)]
        public DateTime DateTo { get; set; }
        [ProtoMember(2)]
        public long? ClientId { get; set; }
        [ProtoMember(3)]
        public long PortId { get; set; }
        [ProtoMember(4)]
        public long? RefInvoiceFrequency { get; set; }
               [ProtoContract]
        public class OutputData : OutputDataA
        {
                        /// <summary>
                        /// A list reply, unlike GenerateInvoicesContract, whose reply holds a
                        /// single Invoice.
                        /// </summary>
                        [ProtoMember(1)]
			public List<Invoice> InvoiceList { get; set; }
                    
            
        }
        }

        #endregion GenerateOIInvoices















        /// <summary>
        /// PaymentTypes is one string carrying any number of types, and MonthDate may be null.
        /// RewardPointsPerDollar is an int, so only whole rates such as 2 points per dollar can be
        /// expressed, not 1.5.
        /// </summary>
        [DataContract]
        public class GenerateRewardPointDataContract : DataExchangeContract
        {
               [ProtoMember(1)]
        public string PaymentTypes { get; set; }
        [ProtoMember(2)]
        public DateTime? MonthDate { get; set; }
        [ProtoMember(3)]
        public int RewardPointsPerDollar { get; set; }
               [ProtoContract]
        public class OutputData : OutputDataA
        {
                        /// <summary>
                        /// Reply list, one BookingRewardPoints entry per item the receiver returns.
                        /// </summary>
                        [ProtoMember(1)]
			public List<BookingRewardPoints> BookingRewardPointList { get; set; }
                    
        }
        }








        #region GetAccountInvoicingData

        /// <summary>
        /// Filters by port, date range, client account number and two flags.
        /// </summary>
        [DataContract]
        public class GetAccountInvoicingDataContract : DataExchangeContract
        {
               [ProtoMember(1)]
        public long PortId { get; set; }
        [ProtoMember(2)]
        public DateTime DateFrom { get; set; }
        [ProtoMember(3)]
        public DateTime DateTo { get; set; }
        [ProtoMember(4)]
        public string ClientAccountNumber { get; set; }
        /// <summary>
        /// Both flags are non-nullable bools. false is both their default and a real choice, so a
        /// caller cannot leave either unspecified.
        /// </summary>
        [ProtoMember(5)]
        public bool IsCCAuthorized { get; set; }
        [ProtoMember(6)]
        public bool IsMonthlyCreditCardAC { get; set; }
               [ProtoContract]
        public class OutputData : OutputDataA
        {
                        [ProtoMember(1)]
			public List<Invoice> InvoiceList { get; set; }
                    
            
        }
        }
        #endregion GetAccountInvoicingData

        /// <summary>
        /// Names one address by a nullable Id plus an AddressOwnerEnum. protobuf-net sends the enum
        /// as its numeric value, so renumbering the enum's members would change what existing peers
        /// read.
        /// </summary>
        [DataContract]
        public class GetAddressContract : DataExchangeContract
        {
               [ProtoMember(1)]
        public long? Id { get; set; }
        [ProtoMember(2)]
        public AddressOwnerEnum AddressOwner { get; set; }
               [ProtoContract]
        public class OutputData : OutputDataA
        {
                        [ProtoMember(1)]
			public AddressData Address { get; set; }
                    
            
        }
        }

        /// <summary>
        /// Takes a single nullable OwnerId and also OwnerDelimitedIds, a string of several owners.
        /// The AddressOwnerEnum applies to whichever owners the receiver uses.
        /// </summary>
        [DataContract]
        public class GetAddressListContract : DataExchangeContract
        {
               [ProtoMember(1)]
        public long? OwnerId { get; set; }
        [ProtoMember(2)]
        public AddressOwnerEnum AddressOwner { get; set; }
        /// <summary>
        /// A single string. No parsing happens in this type.
        /// </summary>
        [ProtoMember(3)]
        public string OwnerDelimitedIds { get; set; }
               [ProtoContract]
        public class OutputData : OutputDataA
        {
                        [ProtoMember(1)]
			public List<AddressData> AddressList { get; set; }
                    
            
        }
        }

        /// <summary>
        /// Declares no request members of its own, so the request carries only what
        /// DataExchangeContract holds.
        /// </summary>
        [DataContract]
        public class GetAirlineListDataContract : DataExchangeContract
        {
               [ProtoContract]
        public class OutputData : OutputDataA
        {
                        [ProtoMember(1)]
			public List<Airline> AirlineList { get; set; }
                    
            
        }
        }

        #region GetApplicableLevyList
        /// <summary>
        /// Like the airline request, it has no parameters of its own, and the reply is just the
        /// levy list.
        /// </summary>
        [DataContract]
        public class GetApplicableLevyListDataContract : DataExchangeContract
        {
               [ProtoContract]
        public class OutputData : OutputDataA
        {
                        [ProtoMember(1)]
			public List<ApplicableLevy> ApplicableLevyList { get; set; }
                    
            
        }
        }
        #endregion GetApplicableLevyList

        #region GetAttachedDocument
        /// <summary>
        /// Three nullable ids. Any combination may be null, and this type does not require that one
        /// is set.
        /// </summary>
        [DataContract]
        public class GetAttachedDocumentDataContract : DataExchangeContract
        {
               [ProtoMember(1)]
        public long? ChaffeurId { get; set; }
        [ProtoMember(2)]
        public long? VehicleId { get; set; }
        [ProtoMember(3)]
        public long? ContractorId { get; set; }
               [ProtoContract]
        public class OutputData : OutputDataA
        {
                        /// <summary>
                        /// A public field rather than a property, initialised to an empty list, so
                        /// a newly built OutputData never starts with null here. protobuf-net adds
                        /// incoming items to whatever list the instance already holds.
                        /// </summary>
                        [ProtoMember(1)]
			public List<AttachedDocument> AttachedDocumentList = new List<AttachedDocument>();

                    
            
        }
        }
        #endregion

        #region GetBokingOverViewWebVehicle

        /// <summary>
        /// PortID is nullable, so a request may omit the port entirely.
        /// </summary>
        [DataContract]
        public class GetBokingOverViewWebVehicleDataContract : DataExchangeContract
        {
               [ProtoMember(1)]
        public long? PortID { get; set; }

               [ProtoContract]
        public class OutputData : OutputDataA
        {
                        /// <summary>
                        /// The only member is tagged 2, with no tag 1 in this OutputData. Peers
                        /// match on the number, so it must stay 2.
                        /// </summary>
                        [ProtoMember(2)]
			public List<Vehicle> VehicleList { get; set; }
                    
            
        }
        }
        #endregion GetBokingOverViewWebVehicle

        #region GetBookingAdditionalInfo

        /// <summary>
        /// Takes the same BookingOverviewFilterUserObject as GetBookingOverviewDataContract. Its
        /// reply holds only bookings, without the vehicle list.
        /// </summary>
        [DataContract]
        public class GetBookingAdditionalInfoDataContract : DataExchangeContract
        {
               [ProtoMember(1)]
        public BookingOverviewFilterUserObject FilterObject { get; set; }
               [ProtoContract]
        public class OutputData : OutputDataA
        {
                        [ProtoMember(1)]
			public List<Booking> BookingList { get; set; }
                    
            
        }
        }

        #endregion GetBookingAdditionalInfo

        #region GetBookingAuditList

        /// <summary>
        /// One nullable booking id in, and a list of audit entries out.
        /// </summary>
        [DataContract]
        public class GetBookingAuditListContract : DataExchangeContract
        {
               [ProtoMember(1)]
        public long? BookingID { get; set; }
               [ProtoContract]
        public class OutputData : OutputDataA
        {
                        [ProtoMember(1)]
			public List<BookingAudit> BookingAuditList { get; set; }
                    
            
        }
        }

        #endregion GetBookingAuditList






        #region GetBookingChargeDebugList

        /// <summary>
        /// Same shape as the audit request: one nullable booking id and a list reply.
        /// </summary>
        [DataContract]
        public class GetBookingChargeDebugListContract : DataExchangeContract
        {
               [ProtoMember(1)]
        public long? BookingId { get; set; }
               [ProtoContract]
        public class OutputData : OutputDataA
        {
                        [ProtoMember(1)]
			public List<BookingChargeDebug> BookingChargeDebugList { get; set; }
                    
            
        }
        }

        #endregion GetBookingChargeDebugList

        #region GetBooking

        /// <summary>
        /// The booking can be named by a nullable id or by a booking number. Nothing here requires
        /// one of them or says which applies when both are set.
        /// </summary>
        [DataContract]
        public class GetBookingContract : DataExchangeContract
        {
               [ProtoMember(1)]
        public long? BookingId { get; set; }
        [ProtoMember(2)]
        public string BookingNumber { get; set; }
               [ProtoContract]
        public class OutputData : OutputDataA
        {
                        /// <summary>
                        /// The reply gathers the booking and its related records in one message,
                        /// under tags 1 through 10 in order. Adding a record means taking tag 11.
                        /// </summary>
                        [ProtoMember(1)]
			public Booking Booking { get; set; }

                        [ProtoMember(2)]
			public List<BookingPoint> BookingPointList { get; set; }

                        [ProtoMember(3)]
			public Client Client { get; set; }

			[ProtoMember(4)]
			public List<BookingPassenger> BookingPassengerList { get; set; }

                        [ProtoMember(5)]
			public List<BookingRequest> BookingRequestList { get; set; }

                        [ProtoMember(6)]
			public CreditCard CreditCard { get; set; }

                        /// <summary>
                        /// FacilityList uses TDList, while the other collections in this reply use
                        /// List.
                        /// </summary>
                        [ProtoMember(7)]
			public TDList<Facility> FacilityList { get; set; }

                        [ProtoMember(8)]
			public List<FacilityMeetingPoint> FacilityMeetingPointList { get; set; }

                        [ProtoMember(9)]
			public List<BookingSundry> BookingSundryList { get; set; }

                        [ProtoMember(10)]
			public List<ClientSundry> ClientSundryList { get; set; }
                    
            
        }
        }

        #endregion GetBooking

        #region GetBookingContractorCost

        /// <summary>
        /// BookingId is non-nullable here, unlike GetBookingContract, so 0 is sent when the caller
        /// sets nothing.
        /// </summary>
        [DataContract]
        public class GetBookingContractorCostContract : DataExchangeContract
        {
               [ProtoMember(1)]
        public long BookingId { get; set; }
               [ProtoContract]
        public class OutputData : OutputDataA
        {
                        /// <summary>
                        /// Nullable, so the reply can carry no cost at all, which is distinct from
                        /// a cost of 0.
                        /// </summary>
                        [ProtoMember(1)]
			public decimal? Cost { get; set; }

			/// <summary>
			/// Has no ProtoMember number, so protobuf-net serialization of this type leaves the
			/// list out, and a receiver gets null.
			/// </summary>
			public List<Client> ClientList { get; set; }
                    
                       
        }
        }

        #endregion GetBookingContractorCost

        #region GetBookingContractPayQuery

        /// <summary>
        /// Unlike its neighbours, this name has no Contract suffix. Its reply type is
        /// GetBookingContractPayQuery.OutputData.
        /// </summary>
        [DataContract]
        public class GetBookingContractPayQuery : DataExchangeContract
        {
               [ProtoMember(1)]
        public long? PayQueryId
            { get; set; }
        [ProtoMember(2)]
        public long? ContractorId { get; set; }
               [ProtoContract]
        public class OutputData : OutputDataA
        {
                        /// <summary>
                        /// The property shares its name with its element type PayQuery but holds a
                        /// list of them.
                        /// </summary>
                        [ProtoMember(1)]
			public List<PayQuery> PayQuery { get; set; }
                    
            
        }
        }


        #endregion GetBookingContractPayQuery

        #region GetBookingEditControlCommonData

        [DataContract]
        public class GetBookingEditControlCommonDataContract : DataExchangeContract
        {
               /// <summary>
               /// Nullable, so the first request can omit it and the receiver reads null.
               /// </summary>
               [ProtoMember(1)]
        public DateTime? LastUpdated { get; set; }
               [ProtoContract]
        public class OutputData : OutputDataA
        {
                        /// <summary>
                        /// Non-nullable, so a value is always present. It travels with ten lookup
                        /// lists under tags 2 to 11.
                        /// </summary>
                        [ProtoMember(1)]
			public DateTime ServerDateTime { get; set; }

                        [ProtoMember(2)]
			public List<Facility> FacilityList { get; set; }

                        [ProtoMember(3)]
			public List<FacilityMeetingPoint> FacilityMeetingPointList { get; set; }

                        [ProtoMember(4)]
			public List<ZoneRateKey> ZoneRateKeyList { get; set; }

                        [ProtoMember(5)]
			public List<Chauffeur> ChauffeurList { get; set; }

                        [ProtoMember(6)]
			public List<Flight> FlightList { get; set; }

                        [ProtoMember(7)]
			public List<Supplier> SupplierList { get; set; }

                        [ProtoMember(8)]
			public List<Vehicle> VehicleList { get; set; }

                        [ProtoMember(9)]
			public List<ApplicableLevy> ApplicableLevyList { get; set; }

                        [ProtoMember(10)]
			public List<FacilityParking> FacilityParkingList { get; set; }

                        [ProtoMember(11)]
			public List<ZoneBase> ZoneBaseList { get; set; }
                    
            
        }
        }

        #endregion GetBookingEditControlCommonData

        #region GetBookingEvent

        /// <summary>
        /// Names the event by a nullable id or by an event number, with no rule here on which one
        /// wins.
        /// </summary>
        [DataContract]
        public class GetBookingEventContract : DataExchangeContract
        {
               [ProtoMember(1)]
        public long? BookingEventId { get; set; }
        [ProtoMember(2)]
        public string EventNumber { get; set; }
               [ProtoContract]
        public class OutputData : OutputDataA
        {
                        [ProtoMember(1)]
			public BookingEvent BookingEvent { get; set; }

                        [ProtoMember(2)]
			public Client Client { get; set; }

                        /// <summary>
                        /// This reply uses TDList for bookings, custom property values and notes,
                        /// and List for requests and client sundries.
                        /// </summary>
                        [ProtoMember(3)]
			public TDList<Booking> BookingList { get; set; }

                        [ProtoMember(4)]
			public List<BookingEventRequest> BookingEventRequestList { get; set; }

                        [ProtoMember(5)]
			public TDList<CustomPropertyValue> CustomPropertyValueList { get; set; }

                        [ProtoMember(6)]
			public TDList<BookingEventNotes> BookingEventNotesList { get; set; }

                        [ProtoMember(7)]
			public List<ClientSundry> ClientSundryList { get; set; }
                    
            
        }
        }

        #endregion GetBookingEvent

        #region GetBookingForExcessPayment

        /// <summary>
        /// The request shape matches GetBookingForPickupUpdateContract, but it is a separate type.
        /// Changing the members or tags of one does not change the other.
        /// </summary>
        [DataContract]
        public class GetBookingForExcessPaymentContract : DataExchangeContract
        {
               [ProtoMember(1)]
        public long BookingId { get; set; }
               [ProtoContract]
        public class OutputData : OutputDataA
        {
                        /// <summary>
                        /// Returns a WebBookingModel rather than the Booking type used by
                        /// GetBookingContract.
                        /// </summary>
                        [ProtoMember(1)]
			public WebBookingModel Booking { get; set; }
                    
            
        }
        }

        #endregion GetBookingForExcessPayment

        #region GetBookingForPickupUpdate

        /// <summary>
        /// Same members and tags as the excess-payment request, with a distinct reply type,
        /// GetBookingForPickupUpdateContract.OutputData.
        /// </summary>
        [DataContract]
        public class GetBookingForPickupUpdateContract : DataExchangeContract
        {
               [ProtoMember(1)]
        public long BookingId { get; set; }
               [ProtoContract]
        public class OutputData : OutputDataA
        {
                        [ProtoMember(1)]
			public WebBookingModel Booking { get; set; }
                    
            
        }
        }

        #endregion GetBookingForPickupUpdate

        #region GetBookingForRating

        /// <summary>
        /// One booking id in, and a BookingRatingModel out.
        /// </summary>
        [DataContract]
        public class GetBookingForRatingContract : DataExchangeContract
        {
               [ProtoMember(1)]
        public long BookingId { get; set; }
               [ProtoContract]
        public class OutputData : OutputDataA
        {
                        [ProtoMember(1)]
			public BookingRatingModel Booking { get; set; }
                    
            
        }
        }

        #endregion GetBookingForRating

        #region GetBookingForVehicleTracking

        /// <summary>
        /// Four strings identify the booking: number, last name, city and FlightNumer. None is
        /// nullable-typed, but a null string is simply not written.
        /// </summary>
        [DataContract]
        public class GetBookingForVehicleTrackingContract : DataExchangeContract
        {
               [ProtoMember(1)]
        public string BookingNumber { get; set; }
        [ProtoMember(2)]
        public string LastName { get; set; }
        [ProtoMember(3)]
        public string City { get; set; }
        [ProtoMember(4)]
        public string FlightNumer { get; set; }
               [ProtoContract]
        public class OutputData : OutputDataA
        {
                        [ProtoMember(1)]
			public BookingVehicleTrackingModel Booking { get; set; }
                    
            
        }
        }

        #endregion GetBookingForVehicleTracking

        #region GetBookingGroup

        /// <summary>
        /// Non-nullable BookingId in, and a single Booking out.
        /// </summary>
        [DataContract]
        public class GetBookingGroupDataContract : DataExchangeContract
        {
               [ProtoMember(1)]
        public long BookingId { get; set; }
               [ProtoContract]
        public class OutputData : OutputDataA
        {
                        [ProtoMember(1)]
			public Booking Booking { get; set; }
                    
            
        }
        }


        #endregion GetBookingGroup

        /// <summary>
        /// Accepts a nullable id, a booking number and a contractor id. The reply carries both Id
        /// and BookingNumber, so a caller that supplies one can read the other.
        /// </summary>
        [DataContract]
        public class GetBookingIDorNOContract : DataExchangeContract
        {
               [ProtoMember(1)]
        public long? BookingId { get; set; }
        [ProtoMember(2)]
        public string BookingNumber { get; set; }
        [ProtoMember(3)]
        public long? ContractorID { get; set; }
               [ProtoContract]
        public class OutputData : OutputDataA
        {
                        [ProtoMember(1)]
			public long? Id { get; set; }
            /// <summary>
            /// Tag 2 in the reply, separate from the request's tag 2, which is also BookingNumber.
            /// </summary>
            [ProtoMember(2)]
			public string BookingNumber { get; set; }
                    
            
        }
        }






        #region GetBookingNoticeHours

        /// <summary>
        /// Both filters are nullable, so either one, both or neither may be sent.
        /// </summary>
        [DataContract]
        public class GetBookingNoticeHoursContract : DataExchangeContract
        {
               [ProtoMember(1)]
        public long? RefPort { get; set; }
        [ProtoMember(2)]
        public long? RefVehicleType { get; set; }
               [ProtoContract]
        public class OutputData : OutputDataA
        {
                        [ProtoMember(1)]
			public List<BookingNoticeHour> BookingNoticeHourList { get; set; }
                    
            
        }
        }

        #endregion GetBookingNoticeHours

        #region GetBookingOverview Data

        /// <summary>
        /// Takes a filter object and returns bookings together with vehicles, under tags 1 and 2.
        /// </summary>
        [DataContract]
        public class GetBookingOverviewDataContract : DataExchangeContract
        {
               [ProtoMember(1)]
        public BookingOverviewFilterUserObject FilterObject { get; set; }
               [ProtoContract]
        public class OutputData : OutputDataA
        {
                        [ProtoMember(1)]			
			public List<Booking> BookingList { get; set; }
                        [ProtoMember(2)]
			public List<Vehicle> VehicleList { get; set; }
                    
            
        }
        }

        #endregion GetBookingOverview Data

        #region GetBookingOverviewFilterData

        /// <summary>
        /// PortId is non-nullable here, unlike PortID in the web overview requests.
        /// </summary>
        [DataContract]
        public class GetBookingOverviewFilterDataContract : DataExchangeContract
        {
               [ProtoMember(1)]
        public long PortId { get; set; }
               [ProtoContract]
        public class OutputData : OutputDataA
        {
                        /// <summary>
                        /// Three lookup lists, namely suppliers, contractors and clients, under
                        /// tags 1 to 3.
                        /// </summary>
                        [ProtoMember(1)]
			public List<Supplier> SupplierList { get; set; }
                        [ProtoMember(2)]
			public List<Contractor> ContractorList { get; set; }
                        [ProtoMember(3)]
			public List<Client> ClientList { get; set; }
                    
            
        }
        }

        #endregion GetBookingOverviewFilterData

        #region GetBookingOverview

        /// <summary>
        /// Filters by a required date range plus optional port, booking, pickup flag and user.
        /// </summary>
        [DataContract]
        public class GetBookingOverviewWebDataContract : DataExchangeContract
        {
               [ProtoMember(1)]
        public DateTime DateFrom { get; set; }
        [ProtoMember(2)]
        public DateTime DateTo { get; set; }
        [ProtoMember(3)]
        public long? PortID { get; set; }
        [ProtoMember(4)]
        public long? BookingID { get; set; }
        /// <summary>
        /// A nullable bool gives three states: true, false, or not sent at all.
        /// </summary>
        [ProtoMember(5)]
        public bool? AirportPickup { get; set; }
        [ProtoMember(6)]
        public long? RefUser { get; set; }
               [ProtoContract]
        public class OutputData : OutputDataA
        {
                        /// <summary>
                        /// Same reply members and tags as
                        /// GetBookingOverviewDataContract.OutputData, declared as its own type.
                        /// </summary>
                        [ProtoMember(1)]			
			public List<Booking> BookingList { get; set; }
                        [ProtoMember(2)]
			public List<Vehicle> VehicleList { get; set; }
                    
            
        }
        }

        #endregion GetBookingOverview

        #region GetBookingPaymentCCTransaction

        /// <summary>
        /// One nullable booking id in, and a list of CreditCardResponse entries out.
        /// </summary>
        [DataContract]
        public class GetBookingPaymentCCTransactionContract : DataExchangeContract
        {
               [ProtoMember(1)]
        public long? BookingId { get; set; }
               [ProtoContract]
        public class OutputData : OutputDataA
        {
                        [ProtoMember(1)]
			public List<CreditCardResponse> CreditCardResponseList { get; set; }
                    
            
        }
        }


        #endregion GetBookingPaymentCCTransaction
}

/*
 * Holds one booking as a protobuf-net data object. Numbered members carry ids and flat values.
 * Object properties such as Port, Client and Vehicle keep their matching Ref id, and sometimes a
 * code or description, in step through their setters. Computed properties derive the driver's
 * issue time, price totals, amount due and a payment status from those values. The allocation
 * checks stream (message, flag) tuples, while the dispatch and cancel checks give a single answer.
 * Merge overwrites this instance from a fresher booking, MergeAdditionalInfo overlays a smaller
 * set of fields, and ReleaseResources drops object references and lists but leaves the Ref ids in
 * place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Linq.Expressions;
using SLib;
using System.Xml.Serialization;
using JalneNia.MessageClasses;
using ProtoBuf;
using System.Collections;


namespace JalneNia.CommonClasses
{
    /// <summary>
    /// Booking
    /// </summary>
    [ProtoContract]
    public class Booking : BaseClass, IIsSelected, ICloneable
    {
        /// <summary>
        /// Stores the flag set through HasRequests. The getter ORs this flag with whether
        /// RequestList has any items, so HasRequests reads true whenever requests are present, even
        /// after it was set to false.
        /// </summary>
        private bool m_HasRequests;
        /// <summary>
        /// Fallback for RefClientPort, read only while Client is null. When a Client is attached,
        /// its RefPort is returned instead and any value stored here stays hidden.
        /// </summary>
        private long? m_RefClientPort;
        /// <summary>
        /// Fallback for RefUndispatchedGridType, read only while Client is null. The
        /// UndispatchedGridType setter writes here too, so that write has no visible effect while a
        /// Client is attached.
        /// </summary>
        private long? m_RefUndispatchedGridType;
        /// <summary>
        /// Backing fields for object properties whose setters also copy the object's Id into the
        /// matching Ref property. ReleaseResources nulls these fields directly, bypassing the
        /// setters, so the Ref ids survive the release.
        /// </summary>
        private InvoiceFrequency m_ClientInvoiceFrequency;
        private Port m_Port;
        private Region m_Region;
        private Brand m_Brand;

        // Satellite Properties
        public BookingPaymentStatus BookingPaymentStatus { get; set; }

        /// <summary>
        /// Backing fields for status, type, vehicle, client and cost-center objects. Their setters
        /// keep the Ref ids, and for Vehicle, VehicleTypeRequest and Client also a code,
        /// description or account number, in step with the object.
        /// </summary>
        private BookingStatus m_BookingStatus;
        private ChargeStatus m_ChargeStatus;
        private BookingType m_BookingType;
        private Vehicle m_Vehicle;
        private Client m_Client;
        private VehicleType m_VehicleTypeRequest;
        private VehicleType m_FOC_vehicleType;
        private UndispatchedGridType m_UndispatchedGridType;
        private Vehicle m_VehicleRequest;
        private CostCenter m_CostCenter;
        /// <summary>
        /// Five named decimal amounts held as a public value-tuple field rather than a property. It
        /// carries no ProtoMember attribute, so protobuf-net does not write it, and Merge does not
        /// copy it. Clone copies it by value.
        /// </summary>
        public (decimal ExcessAmount, decimal AccessoriesAmount, decimal TollAmount, decimal QuotedPrice, decimal OffloadCost) PreviousAmounts;

        #region One to one relation properties

        /// <summary>
        /// ProtoMember tags run 1 to 228 across the numbered properties. A tag identifies the field
        /// on the wire, so renumbering or reusing one breaks reading data written under the old
        /// numbers. A new property needs a fresh tag.
        /// </summary>
        [ProtoMember(1)]
        public long? RefBookingEvent { get; set; }

        [ProtoMember(2)]
        public long? RefBookingStatus { get; set; }

        [ProtoMember(3)]
        public long? RefVehicleTypeRequest { get; set; }
        
        [ProtoMember(4)]
        public long? RefVehicleRequest { get; set; }

        [ProtoMember(5)]
        public long? RefVehicle { get; set; }
      
        [ProtoMember(6)]
        public long? RefUser { get; set; }
      
        [ProtoMember(7)]
        public long? RefBookingType { get; set; }
    
        [ProtoMember(8)]
        public long? RefClient { get; set; }
   
        [ProtoMember(9)]
        public long? RefPort { get; set; }
     
        [ProtoMember(10)]
        public long? RefChauffeurRequest { get; set; }
      
        [ProtoMember(11)]
        public long? RefChauffeur { get; set; }
       
        [ProtoMember(12)]
        public long? RefSupplier { get; set; }
      
        [ProtoMember(13)]
        public long? RefContact { get; set; }
        
        [ProtoMember(14)]
        public long? RefRegion { get; set; }

        #endregion // One to one relation properties

        #region Simple properties

        [ProtoMember(15)]
        public string BookingNumber { get; set; }

        [ProtoMember(16)]
        public string GroupNumber { get; set; }

        [ProtoMember(17)]
        public int? DurationToStartPoint { get; set; }

        [ProtoMember(18)]
        public int? NoOfBags { get; set; }

        /// <summary>
        /// protobuf-net reads this getter when serializing, so a booking with a non-empty
        /// RequestList is sent as true even if m_HasRequests is false. On the reading side, only
        /// the flag is set.
        /// </summary>
        [ProtoMember(19)]
        public bool HasRequests
        {
            // The ?. operator makes a null RequestList count as no requests instead of throwing,
            // which matters after ReleaseResources has set the list to null.
            get { return m_HasRequests || (RequestList?.Count > 0); }
            set { m_HasRequests = value; }
        }

        [ProtoMember(20)]
        public long? RefBookingSource { get; set; }

        [ProtoMember(21)]
        public DateTime BookingDate { get; set; }

        [ProtoMember(22)]
        public int NoOfPax { get; set; }

        [ProtoMember(23)]
        public bool CheckedBaggage { get; set; }

        [ProtoMember(24)]
        public int? NoOFStops { get; set; }

        [ProtoMember(25)]
        public decimal? QuoteToClient { get; set; }

        [ProtoMember(26)]
        public decimal? CostOffload { get; set; }

        [ProtoMember(27)]
        public decimal? PriceComputed { get; set; }

        [ProtoMember(28)]
        public string PriceCalculationMethod { get; set; }

        [ProtoMember(29)]
        public DateTime? DateCompleted { get; set; }

        [ProtoMember(30)]
        public string ClientInstructions { get; set; }

        [ProtoMember(31)]
        public string ChauffeurInstructions { get; set; }

        [ProtoMember(32)]
        public string DispatchInstructions { get; set; }

        [ProtoMember(33)]
        public string AdminInstructions { get; set; }

        [ProtoMember(34)]
        public bool EmailToClient { get; set; }

        [ProtoMember(35)]
        public bool EmailToPassenger { get; set; }

        [ProtoMember(36)]
        public bool EmailToSupplier { get; set; }

        [ProtoMember(37)]
        public string EmailExtra { get; set; }

        [ProtoMember(38)]
        public string ClientReferenceNo { get; set; }

        [ProtoMember(39)]
        public DateTime? BookingStatusDate { get; set; }

        [ProtoMember(40)]
        public bool IsDespatched { get; set; }

        [ProtoMember(41)]
        public string ContactRequester { get; set; }

        [ProtoMember(42)]
        public string ContactRequesterPhone { get; set; }

        [ProtoMember(43)]
        public string ContactRequesterEmail { get; set; }

        [ProtoMember(44)]
        public string StartSuburb { get; set; }

        [ProtoMember(45)]
        public string EndSuburb { get; set; }

        [ProtoMember(46)]
        public DateTime? PickupTime { get; set; }

        [ProtoMember(47)]
        public DateTime? DropTime { get; set; }

        [ProtoMember(48)]
        public int Legs { get; set; }

        [ProtoMember(49)]
        public string StartFlight { get; set; }

        [ProtoMember(50)]
        public string ClientDescription { get; set; }

        [ProtoMember(51)]
        public string ClientAccountNo { get; set; }

        [ProtoMember(52)]
        public string VehicleCode { get; set; }

        [ProtoMember(53)]
        public string VehicleRequestCode { get; set; }

        [ProtoMember(54)]
        public string VehicleTypeDescription { get; set; }

        [ProtoMember(55)]
        public string SupplierDescription { get; set; }

        [ProtoMember(56)]
        public string ContractorDescription { get; set; }

        [ProtoMember(57)]
        public string ChauffeurName { get; set; }

        [ProtoMember(58)]
        public string ContactName { get; set; }

        [ProtoMember(59)]
        public bool IsOffLoadOnly { get; set; }

        [ProtoMember(60)]
        public string SupplierConfirmationNo { get; set; }

        [ProtoMember(61)]
        public DateTime? VerificationDate { get; set; }

        [ProtoMember(62)]
        public long? RefInvoice { get; set; }

        [ProtoMember(63)]
        public bool IsModified { get; set; }

        [ProtoMember(64)]
        public decimal? SundryTotal { get; set; }

        [ProtoMember(65)]
        public string BookingEventNumber { get; set; }

        [ProtoMember(66)]
        public string ListOfGroupMember { get; set; }

        [ProtoMember(67)]
        public string CancelNumber { get; set; }

        [ProtoMember(68)]
        public string CancelReason { get; set; }

        [ProtoMember(69)]
        public string CancelUser { get; set; }

        [ProtoMember(70)]
        public decimal? BaseContractorCost { get; set; }

        [ProtoMember(71)]
        public bool TimeAndRun { get; set; }

        [ProtoMember(72)]
        public string ListOfEventMember { get; set; }

        [ProtoMember(73)]
        public int NoOfLegs { get; set; }

        [ProtoMember(74)]
        public long BookingPointType { get; set; }

        [ProtoMember(75)]
        public bool IsQuote { get; set; }

        /// <summary>
        /// Tag 76 is serialized through this getter, so it carries the attached client's RefPort
        /// whenever Client is set. Example: with Client.RefPort = 5 and 9 stored in the fallback,
        /// the getter returns 5. Setting Client to null makes it return 9.
        /// </summary>
        [ProtoMember(76)]
        public long? RefClientPort
        {
            get => Client == null ? this.m_RefClientPort : this.Client.RefPort;
            set => this.m_RefClientPort = value;
        }

        [ProtoMember(77)]
        public string ClientPortDescription { get; set; }

        [ProtoMember(78)]
        public long? RefChargeStatus { get; set; }

        [ProtoMember(79)]
        public bool IsETGPort { get; set; }

        [ProtoMember(80)]
        public string BookingPaxEmail { get; set; }

        [ProtoMember(81)]
        public string BookingPaxContact { get; set; }

        [ProtoMember(82)]
        public string MiscNotes { get; set; }

        [ProtoMember(83)]
        public long? RefEndRegion { get; set; }

        [ProtoMember(84)]
        public bool RefSupplierAcknowledgementStatus { get; set; }

        [ProtoMember(85)]
        public bool SupplierEmailStatus { get; set; }

        [ProtoMember(86)]
        public string FirstPassenger { get; set; }

        [ProtoMember(87)]
        public string UserName { get; set; }

        [ProtoMember(88)]
        public string ModifiedBookingUserName { get; set; }

        [ProtoMember(89)]
        public long? RefModifiedUser { get; set; }

        [ProtoMember(90)]
        public string PaxName { get; set; }

        [ProtoMember(91)]
        public decimal ValueOfJob { get; set; }

        [ProtoMember(92)]
        public string Request { get; set; }

        [ProtoMember(93)]
        public double? TotalDeposit { get; set; }

        [ProtoMember(94)]
        public DateTime? LastDepositDate { get; set; }

        [ProtoMember(95)]
        public string DriverPayStatus { get; set; }

        [ProtoMember(96)]
        public long? RefCreditCard { get; set; }

        [ProtoMember(97)]
        public string CRNNumber { get; set; }

        [ProtoMember(98)]
        public long? RefCreditCardResponse { get; set; }

        [ProtoMember(99)]
        public long? RefCreditCardTransactionStatus { get; set; }

        [ProtoMember(100)]
        public DateTime? CreditCardTransactionDate { get; set; }

        [ProtoMember(101)]
        public decimal? CreditCardTransactionAmount { get; set; }

        [ProtoMember(102)]
        public int TotalDistance { get; set; }

        [ProtoMember(103)]
        public string ClientCode { get; set; }

        [ProtoMember(104)]
        public DateTime? AppointmentDate { get; set; }

        [ProtoMember(105)]
        public decimal? ChauffeurPayValue { get; set; }

        [ProtoMember(106)]
        public bool IsChauffeurPay { get; set; }

        [ProtoMember(107)]
        public long? RefContractorInvoice { get; set; }

        [ProtoMember(108)]
        public bool IsCancelledAcknowledged { get; set; }

        [ProtoMember(109)]
        public bool EmailToOther { get; set; }

        [ProtoMember(110)]
        public string ClientReferenceNo1 { get; set; }

        [ProtoMember(111)]
        public string StartAddress { get; set; }

        [ProtoMember(112)]
        public string DropFlight { get; set; }

        [ProtoMember(113)]
        public string EndAddress { get; set; }

        [ProtoMember(114)]
        public int? WaitingDuration { get; set; }

        [ProtoMember(115)]
        public string ChauffeurCode { get; set; }

        [ProtoMember(116)]
        public decimal? AmountCollected { get; set; }

        [ProtoMember(117)]
        public string ValetStatusDescription { get; set; }

        [ProtoMember(118)]
        public long? RefCashReceipt { get; set; }

        [ProtoMember(119)]
        public string ChauffeurMobileNumber { get; set; }

        [ProtoMember(120)]
        public string VehicleRego { get; set; }

        [ProtoMember(121)]
        public long? RefRequest { get; set; }

        [ProtoMember(122)]
        public string BookingPort { get; set; }

        [ProtoMember(123)]
        public string BookingStatusDesc { get; set; }

        [ProtoMember(124)]
        public string TrackerId { get; set; }

        [ProtoMember(125)]
        public int NoOfChild { get; set; }

        [ProtoMember(126)]
        public double? DepositAmount { get; set; }

        [ProtoMember(127)]
        public string PaxNameSign { get; set; }

        [ProtoMember(128)]
        public long? RefBrand { get; set; }

        [ProtoMember(129)]
        public string BrandDescription { get; set; }

        [ProtoMember(130)]
        public decimal? LevyAmount { get; set; }

        [ProtoMember(131)]
        public long? RefRegionPort { get; set; }

        [ProtoMember(132)]
        public int? NoOfSuitcase { get; set; }

        [ProtoMember(133)]
        public bool IsAdult { get; set; }

        [ProtoMember(134)]
        public string FirstPassengerFirstName { get; set; }

        [ProtoMember(135)]
        public string FirstPassengerLastName { get; set; }

        [ProtoMember(136)]
        public DateTime? OnsiteTime { get; set; }

        [ProtoMember(137)]
        public DateTime? ProceedTime { get; set; }

        [ProtoMember(138)]
        public string OffloadRegoNumber { get; set; }

        [ProtoMember(139)]
        public string OffloadChaufferName { get; set; }

        [ProtoMember(140)]
        public string OffloadMobileNumber { get; set; }

        [ProtoMember(141)]
        public bool IsImported { get; set; }

        [ProtoMember(142)]
        public bool IsExported { get; set; }

        /// <summary>
        /// Behaves like RefClientPort. While Client is set, both reads and serialization take
        /// Client.RefUndispatchedGridType, and an assigned value only lands in the fallback field.
        /// </summary>
        [ProtoMember(143)]
        public long? RefUndispatchedGridType
        {
            get => Client == null ? this.m_RefUndispatchedGridType : this.Client.RefUndispatchedGridType;
            set => this.m_RefUndispatchedGridType = value;
        }

        [ProtoMember(144)]
        public decimal ContractorPayAmount { get; set; }

        [ProtoMember(145)]
        public long? RefExcessBooking { get; set; }

        [ProtoMember(146)]
        public bool IsCCAuthorized { get; set; }

        [ProtoMember(147)]
        public long? RefClientType { get; set; }

        [ProtoMember(148)]
        public string ExclusionChauffeursDelimitedIDs { get; set; }

        [ProtoMember(149)]
        public long? RefFocVehicleType { get; set; }

        [ProtoMember(150)]
        public string LegsFullInfo { get; set; }

        [ProtoMember(151)]
        public long? RefBookingSensitivityLevel { get; set; }

        [ProtoMember(152)]
        public bool IsAllocationLocked { get; set; }

        [ProtoMember(153)]
        public long? RatingStars { get; set; }

        [ProtoMember(154)]
        public long? DelayedPickUp { get; set; }

        [ProtoMember(155)]
        public bool SMSCofirmationSent { get; set; }

        [ProtoMember(156)]
        public string RatingComments { get; set; }

        [ProtoMember(157)]
        public long? RefPickupSubUrb { get; set; }

        [ProtoMember(158)]
        public long? RefDropSubUrbSubUrb { get; set; }

        [ProtoMember(159)]
        public string MarketSector { get; set; }

        [ProtoMember(160)]
        public long? RefClientSensitivityLevel { get; set; }

        [ProtoMember(161)]
        public long? OddLuggage { get; set; }

        [ProtoMember(162)]
        public string OddLuggageDescription { get; set; }

        [ProtoMember(163)]
        public DateTime? FlightETA { get; set; }

        [ProtoMember(164)]
        public string TravelType { get; set; }

        [ProtoMember(165)]
        public long? BoosterSeat { get; set; }

        [ProtoMember(166)]
        public long? BabyCapsule { get; set; }

        [ProtoMember(167)]
        public string LanguageSpoken { get; set; }

        [ProtoMember(168)]
        public string AccommodationAddress { get; set; }

        [ProtoMember(169)]
        public string AccommodationPhone { get; set; }

        [ProtoMember(170)]
        public string AccommodationPostCode { get; set; }

        [ProtoMember(171)]
        public long? RefCostCenter { get; set; }

        [ProtoMember(172)]
        public long? StartLocality { get; set; }

        [ProtoMember(173)]
        public string StudentUQEmail { get; set; }

        [ProtoMember(174)]
        public string StudentUQAustralianPhone { get; set; }

        [ProtoMember(175)]
        public string AccommodationName { get; set; }

        [ProtoMember(176)]
        public string AccommodationUnit { get; set; }

        [ProtoMember(177)]
        public string AirportTerminal { get; set; }

        [ProtoMember(178)]
        public DateTime? FlightTime { get; set; }

        [ProtoMember(179)]
        public DateTime FlightDate { get; set; }

        [ProtoMember(180)]
        public long? BabySeat { get; set; }

        [ProtoMember(181)]
        public bool NoQuoteOnConfirmation { get; set; }

        [ProtoMember(182)]
        public string InvoiceNumber { get; set; }

        [ProtoMember(183)]
        public decimal? SundryPrice { get; set; }

        [ProtoMember(184)]
        public decimal? ParkingFee { get; set; }

        [ProtoMember(185)]
        public decimal? ExcessFee { get; set; }

        [ProtoMember(186)]
        public long? TotalCarSeats { get; set; }

        [ProtoMember(187)]
        public long? RefTravelClass { get; set; }

        [ProtoMember(188)]
        public int IsChauffeurAgree { get; set; }

        [ProtoMember(189)]
        public string InvoiceNo { get; set; }

        [ProtoMember(190)]
        public bool IsControlledAccount { get; set; }

        [ProtoMember(191)]
        public string TimeZoneNet { get; set; }

        [ProtoMember(192)]
        public string EmailHGBus { get; set; }

        [ProtoMember(193)]
        public int PreallocationHours { get; set; }

        [ProtoMember(194)]
        public long? RefCopyBooking { get; set; }

        [ProtoMember(195)]
        public string ExtraBookingCharges { get; set; }

        [ProtoMember(196)]
        public string StartLocationCode { get; set; }

        [ProtoMember(197)]
        public string StartLocationDescription { get; set; }

        [ProtoMember(198)]
        public string EndLocationCode { get; set; }

        [ProtoMember(199)]
        public string EndLocationDescription { get; set; }

        [ProtoMember(200)]
        public bool IsLevyApplied { get; set; }
        
        [ProtoMember(201)]
        public string ImportReference { get; set; }

        [ProtoMember(202)]
        public bool SendEmailToHGBuses { get; set; }

        [ProtoMember(203)]
        public decimal? HourlyRate { get; set; }

        [ProtoMember(204)]
        public bool EmailToAdmin { get; set; }

        [ProtoMember(205)]
        public string CreditCardTransactionId { get; set; }

        [ProtoMember(206)]
        public int MessageSent { get; set; }

        [ProtoMember(207)]
        public long? RefVoucher { get; set; }

        [ProtoMember(208)]
        public long? StartFacilityType { get; set; }

        [ProtoMember(209)]
        public long? EndFacilityType { get; set; }

        [ProtoMember(210)]
        public long? RefGreenZoneRequest { get; set; }

        [ProtoMember(211)]
        public long? RefClientInvoiceFrequency { get; set; }

        [ProtoMember(212)]
        public bool AsDirected { get; set; }

        [ProtoMember(213)]
        public string PayeeID { get; set; }

        [ProtoMember(214)]
        public long? PaymentType { get; set; }

        [ProtoMember(215)]
        public decimal? DisplayHourlyRate { get; set; }

        [ProtoMember(216)]
        public string EndFlight { get; set; }

        [ProtoMember(217)]
        public long? EndPointRefTravelClass { get; set; }

        [ProtoMember(218)]
        public int IsSMSExcessSent { get; set; }

        [ProtoMember(219)]
        public decimal? AirportPickupFee { get; set; }

        [ProtoMember(220)]
        public int IsGSRSMSSent { get; set; }

        [ProtoMember(221)]
        public DateTime? AdminVerifiedDate { get; set; }

        [ProtoMember(222)]
        public string AdminVerifiedUser { get; set; }

        [ProtoMember(223)]
        public string AllocatedVehicleType { get; set; }

        [ProtoMember(224)]
        public string VoucherCode { get; set; }

        [ProtoMember(225)]
        public string BCCEmailAddress { get; set; }

        [ProtoMember(226)]
        public decimal? Discount { get; set; }

        [ProtoMember(227)]
        public decimal? CommisionReserve { get; set; }

        [ProtoMember(228)]
        public string OrderId { get; set; }

        #endregion // Simple properties

        #region Satellite properties

        /// <summary>
        /// This property is provided to get the string format of OnSite time
        /// </summary>
        public string ConvertOnSiteTime => this.OnsiteTime.HasValue ? this.OnsiteTime.Value.ToString("HH:mm") : String.Empty;

        /// <summary>
        /// This property is provided to get the string format of Proceed Time
        /// </summary>
        public string ConvertProceedTime => this.ProceedTime.HasValue ? this.ProceedTime.Value.ToString("HH:mm") : String.Empty;

        public bool IsNew { get; set; }

        /// <summary>
        /// Sort key that puts bookings with a pickup time (0) ahead of those without one (1) under
        /// an ascending sort.
        /// </summary>
        public int SortOrderByPickupTime => (this.PickupTime.HasValue ? 0 : 1);

        /// <summary>
        /// The setter stores the object and copies its Id into RefClientInvoiceFrequency. Assigning
        /// null clears the id as well.
        /// </summary>
        public InvoiceFrequency ClientInvoiceFrequency
        {
            get { return this.m_ClientInvoiceFrequency; }
            set
            {
                this.m_ClientInvoiceFrequency = value;
                this.RefClientInvoiceFrequency = value?.Id;
            }
        }

        /// <summary>
        /// The setter rejects null and Id-less ports with NullReferenceException, not
        /// ArgumentNullException, so callers that catch must catch that type. Once set, Port can
        /// only return to null through ReleaseResources, which writes the backing field directly.
        /// </summary>
        public Port Port
        {
            get { return this.m_Port; }
            set
            {
                if (value == null)
                {
                    throw new NullReferenceException("Booking must have non-empty Port.");
                }
                if (!value.Id.HasValue)
                {
                    throw new NullReferenceException("Port has no Id.");
                }
                this.m_Port = value;
                this.RefPort = value.Id.Value;
            }
        }

        public bool IsEventOpener { get; set; }

        /// <summary>
        /// Assigning null clears RefRegion as well; any other value copies its Id.
        /// </summary>
        public Region Region
        {
            get { return this.m_Region; }
            set
            {
                this.m_Region = value;
                this.RefRegion = m_Region?.Id;
            }
        }

        /// <summary>
        /// Assigning null clears RefBrand as well; any other value copies its Id.
        /// </summary>
        public Brand Brand
        {
            get { return this.m_Brand; }
            set
            {
                this.m_Brand = value;
                this.RefBrand = m_Brand?.Id;
            }
        }

        #region Status

        /// <summary>
        /// The same guard as Port applies: null or an Id-less status throws NullReferenceException.
        /// CanBeAllocated dereferences this property, so a booking must have its status set before
        /// that check is enumerated.
        /// </summary>
        public BookingStatus BookingStatus
        {
            get { return this.m_BookingStatus; }
            set
            {
                if (value == null)
                {
                    throw new NullReferenceException("Booking must have non-empty Booking Status.");
                }
                if (!value.Id.HasValue)
                {
                    throw new NullReferenceException("Booking Status has no Id.");
                }
                this.m_BookingStatus = value;
                this.RefBookingStatus = value.Id.Value;
            }
        }

        /// <summary>
        /// Unlike BookingStatus, null is accepted here and simply clears RefChargeStatus.
        /// </summary>
        public ChargeStatus ChargeStatus
        {
            get { return this.m_ChargeStatus; }
            set
            {
                this.m_ChargeStatus = value;
                this.RefChargeStatus = m_ChargeStatus?.Id;
            }
        }

        /// <summary>
        /// Derives a payment status; nothing is stored. Accounts that are not controlled always
        /// report New. Two amounts are used: AmountDue is the total less the deposit, and the local
        /// amountDue further subtracts the card transaction amount.
        /// </summary>
        public BookingPaymentStatusEnum RefBookingPaymentStatus
        {
            get
            {
                if (!this.IsControlledAccount) return BookingPaymentStatusEnum.New;
                decimal creditCardTransactionAmount = this.CreditCardTransactionAmount ?? 0;
                decimal amountDue = (Convert.ToDecimal(this.AmountDue) - creditCardTransactionAmount);

                // The branches are tested top to bottom. Invoiced with nothing left after card
                // payments gives FullPaid. Zero AmountDue gives NotCharged. No card amount gives
                // PayLater or QuoteOnly depending on the client. Otherwise the sign of what
                // remains decides. Example: a total of 100, deposit 20 and card 30 give AmountDue
                // 80 and amountDue 50, so the result is PartialPaid.
                return (RefBookingStatus == (long)BookingStatusEnum.Invoiced && amountDue == 0)
                    ? BookingPaymentStatusEnum.FullPaid
                    : AmountDue == 0
                        ? BookingPaymentStatusEnum.NotCharged
                        : creditCardTransactionAmount == 0
                            ? (Client != null && Client.IsPayLater ? BookingPaymentStatusEnum.PayLater : BookingPaymentStatusEnum.QuoteOnly)
                            : amountDue > 0
                                ? BookingPaymentStatusEnum.PartialPaid
                                : amountDue < 0
                                    ? BookingPaymentStatusEnum.OverPaid
                                    : amountDue == 0
                                        ? BookingPaymentStatusEnum.FullPaid
                                        : BookingPaymentStatusEnum.New;
             }
        }

        #endregion // Status

        /// <summary>
        /// The same guard as Port: null or an Id-less type throws NullReferenceException, which
        /// Merge also triggers when the incoming booking has no type.
        /// </summary>
        public BookingType BookingType
        {
            get { return this.m_BookingType; }
            set
            {
                if (value == null)
                {
                    throw new NullReferenceException("Booking must have non-empty Booking Type.");
                }
                if (!value.Id.HasValue)
                {
                    throw new NullReferenceException("Booking Type has no Id.");
                }
                this.m_BookingType = value;
                this.RefBookingType = value.Id.Value;
            }
        }

        /// <summary>
        /// The setter keeps RefVehicle and VehicleCode in step with the object. Assigning null
        /// clears both.
        /// </summary>
        public Vehicle Vehicle
        {
            get { return this.m_Vehicle; }
            set
            {
                this.m_Vehicle = value;
                this.RefVehicle = m_Vehicle?.Id;
                this.VehicleCode = m_Vehicle?.Code;
            }
        }

        /// <summary>
        /// Only a non-null client updates RefClient and ClientAccountNo. Assigning null leaves both
        /// unchanged, while RefClientPort and RefUndispatchedGridType switch to their fallback
        /// fields.
        /// </summary>
        public Client Client
        {
            get { return this.m_Client; }
            set
            {
                this.m_Client = value;
                if (m_Client != null)
                {
                    this.RefClient = m_Client.Id;
                    this.ClientAccountNo = m_Client.AccountNo;
                }
            }
        }

        /// <summary>
        /// The setter also copies the type's Description into VehicleTypeDescription. Null clears
        /// the id and the description.
        /// </summary>
        public VehicleType VehicleTypeRequest
        {
            get { return this.m_VehicleTypeRequest; }
            set
            {
                this.m_VehicleTypeRequest = value;
                this.RefVehicleTypeRequest = m_VehicleTypeRequest?.Id;
                this.VehicleTypeDescription = m_VehicleTypeRequest?.Description;
            }
        }

        /// <summary>
        /// Assigning null clears RefFocVehicleType as well; any other value copies its Id.
        /// </summary>
        public VehicleType FOCVehicleType
        {
            get { return this.m_FOC_vehicleType; }
            set
            {
                this.m_FOC_vehicleType = value;
                this.RefFocVehicleType = m_FOC_vehicleType?.Id;
            }
        }

        /// <summary>
        /// The setter writes the id through RefUndispatchedGridType, whose getter ignores that
        /// value while Client is set.
        /// </summary>
        public UndispatchedGridType UndispatchedGridType
        {
            get => this.m_UndispatchedGridType;
            set
            {
                this.m_UndispatchedGridType = value;
                this.RefUndispatchedGridType = m_UndispatchedGridType?.Id;
            }
        }

        /// <summary>
        /// Unlike Vehicle, this setter copies only the Id. VehicleRequestCode is not touched.
        /// </summary>
        public Vehicle VehicleRequest
        {
            get { return this.m_VehicleRequest; }
            set
            {
                this.m_VehicleRequest = value;
                this.RefVehicleRequest = m_VehicleRequest?.Id;
            }
        }
        
        /// <summary>
        /// Plain reference with no serialization tag. ReleaseResources clears it.
        /// </summary>
        public Booking MasterBooking { get; set; }

        #region References

        #region BookingPoints

        /// <summary>
        /// Starts as an empty list. The setter accepts null, and StartPoint and EndPoint then throw
        /// when read.
        /// </summary>
        private TDList<BookingPoint> m_BookingPointList = new TDList<BookingPoint>();

        public TDList<BookingPoint> BookingPointList
        {
            get { return this.m_BookingPointList; }
            set { this.m_BookingPointList = value; }
        }


        /// <summary>
        /// Unlike the other lists, this setter replaces null with an empty list, so reading the
        /// property after normal assignment never gives null.
        /// </summary>
        private List<BookingSundry> m_BookingSundryList = new List<BookingSundry>();
        public List<BookingSundry> BookingSundryList
        {
            get { return this.m_BookingSundryList; }
            set { this.m_BookingSundryList = value ?? new List<BookingSundry>(); }
        }

        
        /// <summary>
        /// Returns the first point whose type is Pickup, or null when there is none. A point with
        /// no type counts as 0 through GetValueOrDefault, so it matches only if that enum value is
        /// 0.
        /// </summary>
        public BookingPoint StartPoint
        {
            get
            {
                return BookingPointList.FirstOrDefault(bp => bp.RefBookingPointType.GetValueOrDefault() == (long)BookingPointTypeEnum.Pickup);
            }
        }

        /// <summary>
        /// Returns the first point whose type is Drop, or null when there is none. The null-type
        /// handling is the same as in StartPoint.
        /// </summary>
        public BookingPoint EndPoint
        {
            get
            {
                return BookingPointList.FirstOrDefault(bp => bp.RefBookingPointType.GetValueOrDefault() == (long)BookingPointTypeEnum.Drop);
            }
        }

        /// <summary>
        /// Casts the stored id to CreditCardTransactionStatusEnum and returns its name. An id with
        /// no matching enum member comes back as its number in text, and a null id gives null.
        /// </summary>
        public String CreditCardTransactionStatus
        {
            get
            {
                return this.RefCreditCardTransactionStatus == null ? null :
                    ((CreditCardTransactionStatusEnum)this.RefCreditCardTransactionStatus).ToString();
            }
        }

        #endregion // BookingPoints

        #region BookingPassengers

        /// <summary>
        /// Starts empty. The setter accepts null, and Merge then throws when it calls Clear on the
        /// list.
        /// </summary>
        private TDList<BookingPassenger> m_BookingPassengerList = new TDList<BookingPassenger>();

        public TDList<BookingPassenger> BookingPassengerList
        {
            get { return this.m_BookingPassengerList; }
            set { this.m_BookingPassengerList = value; }
        }

        #endregion // BookingPassengers

        #region BookingRequests

        /// <summary>
        /// Starts empty. The setter accepts null. HasRequests copes with that, but Merge calls
        /// Clear on this list and would throw.
        /// </summary>
        private List<BookingRequest> m_RequestList = new List<BookingRequest>();

        public List<BookingRequest> RequestList
        {
            get { return this.m_RequestList; }
            set { this.m_RequestList = value; }
        }

        #endregion // BookingRequests
        #region CreditCards
        /// <summary>
        /// The initializer bypasses the setter, so a new booking holds a CreditCard object while
        /// RefCreditCard is still null.
        /// </summary>
        private CreditCard m_CreditCard = new CreditCard();

        public CreditCard CreditCard
        {
            get
            {
                return this.m_CreditCard;
            }
            // Null clears RefCreditCard. Any other card copies its Id, even a null Id.
            set
            {
                this.m_CreditCard = value;
                if (m_CreditCard != null)
                    this.RefCreditCard = m_CreditCard.Id;
                else
                    this.RefCreditCard = null;
            }
        }
        #endregion // CreditCards

        /// <summary>
        /// No initializer, so the list is null until a caller assigns one.
        /// </summary>
        public List<CreditCardResponse> CreditCardTransactionList { get; set; }

        public CreditCardResponse CurrentCreditCardTransaction { get; set; }

        /// <summary>
        /// Assigning null clears RefCostCenter as well; any other value copies its Id.
        /// </summary>
        public CostCenter CostCenter
        {
            get
            {
                return this.m_CostCenter;
            }
            set
            {
                this.m_CostCenter = value;
                this.RefCostCenter = value?.Id;
            }
        }

        #endregion // References

        #endregion // Satellite properties


        /// <summary>
        /// Iterator that yields one tuple per failed check: item 1 is the message, item 2 a flag.
        /// Vehicle and vehicle-type mismatches yield true and every other finding yields false. The
        /// null check on vehicle runs only when enumeration starts, not when the method is called.
        /// Only checks that clear isSuccessfully suppress the closing (empty, true) tuple.
        /// </summary>
        public IEnumerable<Tuple<string, bool>> CanBeAllocated(Vehicle vehicle)
        {
            if (vehicle == null)
            {
                throw new ArgumentNullException("vehicle");
            }

            // this has to be a Boolean flag to show whether booking Can/n't be allocated since in warning the user might just click on YES 
            // though the validation failed
            bool isSuccessfully = true;

            // Booking status has to be either Confirmed or Requested 
            if (!this.BookingStatus.CheckTransition(3))
            {
                // Reached when the status object refuses transition 3. If BookingStatus is null,
                // this line's condition throws on the first MoveNext.
                yield return new Tuple<string, bool>("Booking in status " + this.BookingStatus.Description + " can't be preallocate.", false);
                isSuccessfully = false;
            }

            // A literal status id of 12 is tested in addition to the transition check, so one
            // booking can yield both of these false tuples.
            if (this.RefBookingStatus == 12)
            {
                yield return new Tuple<string, bool>("Cancelled Booking can't be allocated.", false);
                isSuccessfully = false;
            }

            // Any booking flagged IsModified is refused here. CanBeAllocatedModifiedBooking has no
            // IsModified check.
            if (IsModified)
            {
                yield return new Tuple<string, bool>("Modified Booking can't be allocated.", false);
                isSuccessfully = false;
            }

            // Vehicle number has to be correct
            if (this.RefVehicleRequest != null && this.RefVehicleRequest != vehicle.Id)
            {
                // Only applies when a specific vehicle was requested. A different vehicle yields
                // the mismatch with true as the second item.
                yield return new Tuple<string, bool>("Vehicle does not match requested vehicle.", true);
                isSuccessfully = false;
            }

            // Vehicle type has to match the requested one when both levels add up to zero or the vehicle level is below the requested one
            if (this.VehicleTypeRequest != null && vehicle.VehicleType != null && // both have value
                // levels add up to zero or Vehicle Level is less than requested one
                (this.VehicleTypeRequest.VehicleLevel + vehicle.VehicleType.VehicleLevel == 0 ||
                 vehicle.VehicleType.VehicleLevel < this.VehicleTypeRequest.VehicleLevel) &&
                // but RefVehicleTypeRequest is also not null
                this.RefVehicleTypeRequest != null && this.RefVehicleTypeRequest != vehicle.RefVehicleType)
            {
                // This check only runs when the VehicleTypeRequest and vehicle.VehicleType objects
                // are both loaded. Example: a requested level of 3 against a vehicle level of 2
                // gives 2 < 3, so differing type ids yield this tuple. Requested 2 against vehicle
                // 4 passes even with differing ids. Levels of 0 and 0 sum to zero and are checked.
                isSuccessfully = false;
                yield return new Tuple<string, bool>("Vehicle type does not match requested vehicle type.", true);
            }

            // Expiry date checks
            if (vehicle.RegoExpiryDate == null || vehicle.RegoExpiryDate.Value.Date < DateTime.Now.Date)
            {
                // A missing date counts as expired. The comparison is on calendar dates against
                // the local DateTime.Now, so a date equal to today still passes. The insurance and
                // RWC checks follow the same rule.
                yield return new Tuple<string, bool>("Vehicle registration expired, Please update.", false);
            }

            if (vehicle.InsuranceExpiryDate == null || vehicle.InsuranceExpiryDate.Value.Date < DateTime.Now.Date)
            {
                yield return new Tuple<string, bool>("Vehicle insurance date expired, Please update.", false);
            }

            if (vehicle.RWCExpiryDate == null || vehicle.RWCExpiryDate.Value.Date < DateTime.Now.Date)
            {
                yield return new Tuple<string, bool>("Vehicle RWC date expired, Please update.", false);
            }

            if (vehicle.VSLEndDate != null)
                if (vehicle.VSLEndDate.Value.Date < DateTime.Now.Date)
                {
                    // Unlike the other expiry dates, a missing VSL end date passes; only a past
                    // date is reported.
                    yield return new Tuple<string, bool>("Vehicle VSL end date expired, Please update.", false);
                }


            if (vehicle.ChauffeurCurrent != null && !vehicle.ChauffeurCurrent.IsEDocsSigned)
            {
                // All chauffeur checks are skipped when the vehicle has no current chauffeur.
                yield return new Tuple<string, bool>("eDocs not signed for Chauffeur!.", false);
                isSuccessfully = false;
            }

            if (vehicle.Contractor != null && !vehicle.Contractor.IsEDocsSigned)
            {
                // Reads IsEDocsSigned on the vehicle's Contractor object, and skips the check when
                // there is none. The modified-booking variant reads the ContractorIsEDocsSigned
                // flag instead.
                yield return new Tuple<string, bool>("eDocs not signed for vehicle contractor!.", false);
                isSuccessfully = false;
            }

            if (vehicle.ChauffeurCurrent != null && vehicle.ChauffeurCurrent.Contractor != null && !vehicle.ChauffeurCurrent.Contractor.IsEDocsSigned)
            {
                // Requires both the chauffeur and the chauffeur's contractor object to be present
                // before testing the contractor's signature.
                yield return new Tuple<string, bool>("eDocs not signed for chauffeur contractor!.", false);
                isSuccessfully = false;
            }

            if (vehicle.ChauffeurCurrent != null)
            {
                if (vehicle.ChauffeurCurrent.PoliceCheckDate == null)
                {
                    // The null and past-date police checks below are split, so one chauffeur
                    // yields at most one of the two messages. Today's date still counts as valid.
                    yield return new Tuple<string, bool>("Chauffeur police check date not available.", false);
                    isSuccessfully = false;
                }
            }


            if (vehicle.ChauffeurCurrent != null)
            {
                if (vehicle.ChauffeurCurrent.PoliceCheckDate != null)
                {
                    if (vehicle.ChauffeurCurrent.PoliceCheckDate.Value.Date < DateTime.Now.Date)
                    {
                        yield return new Tuple<string, bool>("Chauffeur police check date expired.", false);
                        isSuccessfully = false;
                    }
                }
            }

            if (vehicle.ChauffeurCurrent != null)
            {
                if (vehicle.ChauffeurCurrent.MedicalCertificateDate == null)
                {
                    // The medical certificate follows the same split as the police check: missing
                    // and expired are separate, mutually exclusive messages.
                    yield return new Tuple<string, bool>("Chauffeur medical certificate date not available.", false);
                    isSuccessfully = false;
                }
            }

            if (vehicle.ChauffeurCurrent != null)
            {
                if (vehicle.ChauffeurCurrent.MedicalCertificateDate != null)
                {
                    if (vehicle.ChauffeurCurrent.MedicalCertificateDate.Value.Date < DateTime.Now.Date)
                    {
                        yield return new Tuple<string, bool>("Chauffeur medical certificate date expired.", false);
                        isSuccessfully = false;
                    }
                }
            }

            // At the end check operation status and return pass if not overwritten before
            if (isSuccessfully)
            {
                // The success tuple comes last and only when no flag-clearing check fired, so
                // callers can look for an empty message with true to confirm a pass.
                yield return new Tuple<string, bool>(String.Empty, true);
            }
        }

        /// <summary>
        /// A variant of CanBeAllocated with the same tuple convention and lazy null check. It skips
        /// the status-transition and IsModified checks and compares vehicle type by id alone, with
        /// no level rule. Contractor signatures come from the ContractorIsEDocsSigned flags rather
        /// than contractor objects, and the certificate checks come before the eDocs checks.
        /// </summary>
        public IEnumerable<Tuple<string, bool>> CanBeAllocatedModifiedBooking(Vehicle vehicle)
        {
            if (vehicle == null)
            {
                throw new ArgumentNullException("vehicle");
            }

            // this has to be a Boolean flag to show whether booking Can/n't be allocated since in warning the user might just click on YES 
            // though the validation failed
            bool isSuccessfully = true;

            // The same literal status id 12 test as in CanBeAllocated.
            if (this.RefBookingStatus == 12)
            {
                yield return new Tuple<string, bool>("Cancelled Booking can't be allocated.", false);
                isSuccessfully = false;
            }

            // Vehicle number has to be correct
            if (this.RefVehicleRequest != null && this.RefVehicleRequest != vehicle.Id)
            {
                yield return new Tuple<string, bool>("This Booking has requested another Vehicle Number.", true);
                isSuccessfully = false;
            }

            // Vehicle type has to match the requested one
            if (this.RefVehicleTypeRequest != null && this.RefVehicleTypeRequest != vehicle.RefVehicleType)
            {
                // Any difference between the requested type id and the vehicle's type id yields
                // this tuple, whatever the vehicle levels are.
                isSuccessfully = false;
                yield return new Tuple<string, bool>("This Booking has requested another Vehicle Number.", true);
            }

            // Expiry date checks
            if (vehicle.RegoExpiryDate == null || vehicle.RegoExpiryDate.Value.Date < DateTime.Now.Date)
            {
                // The expiry checks match CanBeAllocated: a missing or past registration,
                // insurance or RWC date is reported, while VSL is checked only when set.
                yield return new Tuple<string, bool>("Vehicle registration expired, Please update.", false);
            }

            if (vehicle.InsuranceExpiryDate == null || vehicle.InsuranceExpiryDate.Value.Date < DateTime.Now.Date)
            {
                yield return new Tuple<string, bool>("Vehicle insurance date expired, Please update.", false);
            }

            if (vehicle.RWCExpiryDate == null || vehicle.RWCExpiryDate.Value.Date < DateTime.Now.Date)
            {
                yield return new Tuple<string, bool>("Vehicle RWC date expired, Please update.", false);
            }

            if (vehicle.VSLEndDate != null)
                if (vehicle.VSLEndDate.Value.Date < DateTime.Now.Date)
                {
                    yield return new Tuple<string, bool>("Vehicle VSL end date expired, Please update.", false);
                }

            if (vehicle.ChauffeurCurrent != null)
            {
                if (vehicle.ChauffeurCurrent.PoliceCheckDate == null)
                {
                    yield return new Tuple<string, bool>("Chauffeur police check date not available.", false);
                    isSuccessfully = false;
                }
            }


            if (vehicle.ChauffeurCurrent != null)
            {
                if (vehicle.ChauffeurCurrent.PoliceCheckDate != null)
                {
                    if (vehicle.ChauffeurCurrent.PoliceCheckDate.Value.Date < DateTime.Now.Date)
                    {
                        yield return new Tuple<string, bool>("Chauffeur police check date expired.", false);
                        isSuccessfully = false;
                    }
                }
            }

            if (vehicle.ChauffeurCurrent != null)
            {
                if (vehicle.ChauffeurCurrent.MedicalCertificateDate == null)
                {
                    yield return new Tuple<string, bool>("Chauffeur medical certificate date not available.", false);
                    isSuccessfully = false;
                }
            }

            if (vehicle.ChauffeurCurrent != null)
            {
                if (vehicle.ChauffeurCurrent.MedicalCertificateDate != null)
                {
                    if (vehicle.ChauffeurCurrent.MedicalCertificateDate.Value.Date < DateTime.Now.Date)
                    {
                        yield return new Tuple<string, bool>("Chauffeur medical certificate date expired.", false);
                        isSuccessfully = false;
                    }
                }
            }

            if (vehicle.ChauffeurCurrent != null && !vehicle.ChauffeurCurrent.IsEDocsSigned)
            {
                yield return new Tuple<string, bool>("eDocs not signed for Chauffeur!.", false);
                isSuccessfully = false;
            }

            // Tested without a contractor-presence check, so it depends only on the vehicle's own
            // flag.
            if (!vehicle.ContractorIsEDocsSigned)
            {
                yield return new Tuple<string, bool>("eDocs not signed for vehicle contractor!.", false);
                isSuccessfully = false;
            }

            if (vehicle.ChauffeurCurrent != null && !vehicle.ChauffeurCurrent.ContractorIsEDocsSigned)
            {
                yield return new Tuple<string, bool>("eDocs not signed for chauffeur contractor!.", false);
                isSuccessfully = false;
            }

            // At the end check operation status and return pass if not overwritten before
            if (isSuccessfully)
            {
                // As in CanBeAllocated, this tuple appears only when none of the flag-clearing
                // checks fired.
                yield return new Tuple<string, bool>(String.Empty, true);
            }
        }

        /// <summary>
        /// Booking can be cancelled if created and is not cancelled already
        /// </summary>
        /// <returns></returns>
        public bool CanBeCancelled()
        {
            // An unsaved booking (null, zero or negative Id) cannot be cancelled. Null Id fails
            // the first comparison.
            return (Id != null && Id > 0 && RefBookingStatus != (long)BookingStatusEnum.Cancelled);
        }
            
        /// <summary>
        /// Issue time is basically time at which driver has to leave for start point
        /// </summary>
        public DateTime? IssueTime
        {
            get
            {
                // Example: PickupTime 10:00, start point ETA 09:50, DurationToStartPoint 30, and a
                // VIP booking or client. The start is 09:50 and 30 + 60 = 90 minutes are
                // subtracted, giving 08:20. Without a start point ETA, PickupTime is the start. A
                // null PickupTime gives null even if the ETA exists.
                DateTime? startPickup = (StartPoint != null && StartPoint.ETA != null) ? StartPoint.ETA : PickupTime;
                return PickupTime.HasValue ? startPickup?.AddMinutes(-((DurationToStartPoint ?? 0)
                        + (RefBookingSensitivityLevel == (long)BookingSensitivityLevelEnum.VIP ||
                            RefClientSensitivityLevel == (long)BookingSensitivityLevelEnum.VIP ? 60 : 0))) : null;
            }
        }
        /// <summary>
        /// Returns (true, empty) only when every check passes; otherwise it returns the first
        /// failure found, in the order below.
        /// </summary>
        public Tuple<bool, string> CanBeDespatched()
        {
            if (this.IsDespatched) return new Tuple<bool, string>(false, "Booking already despatched.");

            // The window runs from midnight yesterday to midnight tomorrow, both included. With
            // today being D, a BookingDate of D+1 00:00 passes, while D+1 08:00 or D-2 fails. The
            // same message is used for both past and future dates.
            if (this.BookingDate < DateTime.Now.Date.AddDays(-1) || this.BookingDate > DateTime.Now.Date.AddDays(1))
                return new Tuple<bool, string>(false, "Cannot dispatch future dated job.");

            // A status of Queued or Sent is required. A null RefBookingStatus fails this check as
            // well.
            if (this.RefBookingStatus != (long)BookingStatusEnum.Queued && this.RefBookingStatus != (long)BookingStatusEnum.Sent)
                return new Tuple<bool, string>(false, "Booking must be in \"Queued\" or \"Sent\" status.");

            return new Tuple<bool, string>(true, string.Empty);
        }

        /// <summary>
        /// Builds a text about related bookings, and the first matching rule wins. The order is:
        /// excess type, then event membership, then nothing for an ungrouped or negative-Id
        /// booking, then the form of BookingNumber. BookingNumber must be non-null once the first
        /// three rules are passed, since Regex.IsMatch throws on null.
        /// </summary>
        public string GetGroupingInfo()
        {
            if (this.RefBookingType == (long)BookingTypeEnum.E)
            {
                // For an excess booking, GroupNumber names the booking it belongs to.
                return String.Format("This booking is a Excess booking for Booking# {0}.", this.GroupNumber);
            }

            if (!String.IsNullOrEmpty(BookingEventNumber))
            {
                // ListOfEventMember is inserted as stored, with no formatting applied.
                return String.Format("Booking belongs to Event: {0}.\r\nOther Bookings for this event are : {1}", this.BookingEventNumber, this.ListOfEventMember);
            }

            // A null Id passes this comparison, because lifted < returns false for null.
            if (String.IsNullOrEmpty(this.GroupNumber) || this.Id < 0)
            {
                return String.Empty;
            }

            // Example: "ABC-2" ends in a hyphen and digits, so ListOfGroupMember is shown. "ABC-R"
            // fails this pattern and is caught by the next branch.
            if (Regex.IsMatch(this.BookingNumber, @".+\-\d+$")/*ends with '-' + number*/)
            {
                return String.Format("This booking is part of multiple bookings: {0}.", this.ListOfGroupMember);
            }
            else if (this.BookingNumber.EndsWith("-R"))
            {
                // Any other number, such as "ABC", falls through and is reported as having the
                // return booking "ABC-R".
                return String.Format("This booking is a Return booking for Booking# {0}.", this.GroupNumber);
            }

            // No Return involed, so inform user about return option
            return String.Format("This booking has a Return Booking. Booking#: {0}.", this.BookingNumber + "-R");
        }

        public double AmountDue
        {
            // Example: a ComputedPriceTotal of 117.5 with a DepositAmount of 20 gives 97.5. A null
            // deposit counts as 0, and the result is a double.
            get { return this.ComputedPriceTotal - (this.DepositAmount ?? 0); }
        }

        public double ComputedPriceTotal
        {
            get
            {
                // Example: IsQuote with QuoteToClient 100, SundryTotal 10, LevyAmount 5 and
                // AirportPickupFee 2.5 gives 117.5. Without IsQuote, PriceComputed replaces the
                // quote. Each null counts as 0, and each decimal is converted to double
                // separately.
                decimal quoteToClient = QuoteToClient ?? 0;
                decimal computedPrice = PriceComputed ?? 0;
                decimal sundryTotal = SundryTotal ?? 0;
                decimal levyTotal = LevyAmount ?? 0;
                decimal pickupFee = AirportPickupFee ?? 0;
                return (double)(IsQuote ? quoteToClient : computedPrice) + (double)sundryTotal + (double)levyTotal + (double)pickupFee;
            }
        }

        public DateTime? AdditionPickup
        {
            get
            {
                // Example: PickupTime 10:00 with DelayedPickUp 15 gives 10:15. A null delay adds
                // nothing, and a null PickupTime gives null.
                if (PickupTime == null)
                    return null;
                return PickupTime.Value.AddMinutes(DelayedPickUp ?? 0);
            }
        }

        public bool IsReturnBookingExist
        {
            get
            {
                // True for a grouped booking whose number does not end in a hyphen and digits and
                // whose member list contains "-R". Example: "ABC" with members "ABC,ABC-R" gives
                // true. ListOfGroupMember must be non-null when the first two conditions hold.
                if (!string.IsNullOrEmpty(GroupNumber) && !Regex.IsMatch(BookingNumber, @".+\-\d+$") && ListOfGroupMember.Contains("-R"))
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Check whether Excess Booking exist or not
        /// </summary>
        public bool IsExcessBookingExist
        {
            get
            {
                // True when this booking points to an excess booking or is itself of the excess
                // type.
                if (this.RefExcessBooking.HasValue || RefBookingType == (long)BookingTypeEnum.E)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Gives "Controlled" or "Registered" from IsControlledAccount.
        /// </summary>
        public string AccountType =>  IsControlledAccount ? "Controlled" : "Registered";

        /// <summary>
        /// Gives "Yes" when AdminInstructions has text and "No" for null or empty.
        /// </summary>
        public string HaveAdminInstruction => string.IsNullOrEmpty(AdminInstructions) ? "No" : "Yes";

        private BookingSource m_BookingSource;
        /// <summary>
        /// Assigning null clears RefBookingSource as well. Merge assigns through this setter, so
        /// the id follows.
        /// </summary>
        public BookingSource BookingSource
        {
            get { return this.m_BookingSource; }
            set
            {
                this.m_BookingSource = value;
                this.RefBookingSource = value?.Id;
            }
        }

        /// <summary>
        /// Overwrites this booking with the values of actualObject. The argument must be a non-null
        /// Booking whose BookingStatus, BookingType and Port are set and have Ids, because those
        /// setters throw otherwise. Some steps depend on order: Ref ids are copied first, the
        /// object blocks then reconcile against them, and base.Merge runs last.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            // A non-Booking argument becomes null here and throws at the next line.
            var actualBooking = actualObject as Booking;

            this.BookingNumber = actualBooking.BookingNumber;
            this.RefBookingType = actualBooking.RefBookingType;
            this.RefClient = actualBooking.RefClient;
            this.NoOfPax = actualBooking.NoOfPax;
            this.BookingDate = actualBooking.BookingDate;
            this.RefPort = actualBooking.RefPort;
            this.RefVehicleRequest = actualBooking.RefVehicleRequest;
            this.RefChauffeurRequest = actualBooking.RefChauffeurRequest;
            this.RefVehicleTypeRequest = actualBooking.RefVehicleTypeRequest;
            this.RefVehicle = actualBooking.RefVehicle;
            this.RefChauffeur = actualBooking.RefChauffeur;
            this.NoOfSuitcase = actualBooking.NoOfSuitcase;
            this.NoOfBags = actualBooking.NoOfBags;
            this.CostOffload = actualBooking.CostOffload;
            this.QuoteToClient = actualBooking.QuoteToClient;
            this.ChauffeurInstructions = actualBooking.ChauffeurInstructions;
            this.DispatchInstructions = actualBooking.DispatchInstructions;
            this.AdminInstructions = actualBooking.AdminInstructions;
            this.RefUser = actualBooking.RefUser;
            this.NoOFStops = actualBooking.NoOFStops;
            this.ClientInstructions = actualBooking.ClientInstructions;
            this.DateCompleted = actualBooking.DateCompleted;
            this.PriceComputed = actualBooking.PriceComputed;
            this.CheckedBaggage = actualBooking.CheckedBaggage;
            this.RefBookingStatus = actualBooking.RefBookingStatus;
            this.BookingSource= actualBooking.BookingSource;
            this.RefContact = actualBooking.RefContact;
            this.RefSupplier = actualBooking.RefSupplier;
            this.EmailToClient = actualBooking.EmailToClient;
            this.EmailToPassenger = actualBooking.EmailToPassenger;
            this.EmailToSupplier = actualBooking.EmailToSupplier;
            this.EmailToOther = actualBooking.EmailToOther;
            this.EmailExtra = actualBooking.EmailExtra;
            this.ClientReferenceNo = actualBooking.ClientReferenceNo;
            this.PriceCalculationMethod = actualBooking.PriceCalculationMethod;
            this.IsDespatched = actualBooking.IsDespatched;
            this.BookingStatusDate = actualBooking.BookingStatusDate;
            this.RefInvoice = actualBooking.RefInvoice;
            this.ContactRequester = actualBooking.ContactRequester;
            this.ContactRequesterPhone = actualBooking.ContactRequesterPhone;
            this.ContactRequesterEmail = actualBooking.ContactRequesterEmail;
            this.SupplierConfirmationNo = actualBooking.SupplierConfirmationNo;
            this.DurationToStartPoint = actualBooking.DurationToStartPoint;
            this.RefBookingEvent = actualBooking.RefBookingEvent;
            this.VerificationDate = actualBooking.VerificationDate;
            this.IsModified = actualBooking.IsModified;
            // Copies the incoming getter result, so the flag becomes true if the incoming booking
            // has requests, even though RequestList is only replaced further down.
            this.HasRequests = actualBooking.HasRequests;
            this.IsQuote = actualBooking.IsQuote;
            this.RefChargeStatus = actualBooking.RefChargeStatus;
            this.SupplierDescription = actualBooking.SupplierDescription;
            this.ClientReferenceNo1 = actualBooking.ClientReferenceNo1;
            this.FirstPassengerFirstName = actualBooking.FirstPassengerFirstName;
            this.FirstPassengerLastName = actualBooking.FirstPassengerLastName;
            this.SupplierEmailStatus = actualBooking.SupplierEmailStatus;
            this.SMSCofirmationSent = actualBooking.SMSCofirmationSent;

            this.MessageSent = actualBooking.MessageSent;

            // RefVehicle now holds the incoming id. If the incoming booking brings a Vehicle
            // object, that object is taken, and its setter rewrites RefVehicle and VehicleCode.
            // Otherwise a stale local object whose Id no longer matches is dropped, and the id is
            // kept.
            if (this.RefVehicle != null)
            {
                if (actualBooking.Vehicle != null)
                {
                    this.Vehicle = actualBooking.Vehicle;
                }
                else if (this.Vehicle != null && this.RefVehicle != this.Vehicle.Id)
                {
                    // Writes the backing field so that RefVehicle, just copied, is not cleared by
                    // the setter.
                    this.m_Vehicle = null;
                }
            }
            else
            {
                // With no incoming id, the setter clears RefVehicle and VehicleCode. VehicleCode
                // is overwritten again further down.
                this.Vehicle = null;
            }

            // Same reconciliation as for Vehicle. Taking the incoming object also refreshes
            // VehicleTypeDescription, while dropping a stale one leaves the description as it was.
            if (this.RefVehicleTypeRequest != null)
            {
                if (actualBooking.VehicleTypeRequest != null)
                {
                    this.VehicleTypeRequest = actualBooking.VehicleTypeRequest;
                }
                else if (this.VehicleTypeRequest != null && this.RefVehicleTypeRequest != this.VehicleTypeRequest.Id)
                {
                    this.m_VehicleTypeRequest = null;
                }
            }
            else
            {
                this.VehicleTypeRequest = null;
            }

            // Same reconciliation again for the requested vehicle. Only the id is involved here,
            // with no code or description.
            if (this.RefVehicleRequest != null)
            {
                if (actualBooking.VehicleRequest != null)
                {
                    this.VehicleRequest = actualBooking.VehicleRequest;
                }
                else if (this.VehicleRequest != null && this.RefVehicleRequest != this.VehicleRequest.Id)
                {
                    this.m_VehicleRequest = null;
                }
            }
            else
            {
                this.VehicleRequest = null;
            }

            // These two setters throw when the incoming booking lacks the object or its Id.
            // ChargeStatus accepts null.
            this.BookingStatus = actualBooking.BookingStatus;
            this.BookingType = actualBooking.BookingType;
            this.ChargeStatus = actualBooking.ChargeStatus;
            this.UserName = actualBooking.UserName;
            this.ModifiedBookingUserName = actualBooking.ModifiedBookingUserName;

            this.PaxName = actualBooking.PaxName;
            this.DriverPayStatus = actualBooking.DriverPayStatus;
            this.TotalDistance = actualBooking.TotalDistance;
            this.RefCreditCard = actualBooking.RefCreditCard;
            this.CRNNumber = actualBooking.CRNNumber;
            this.BaseContractorCost = actualBooking.BaseContractorCost;
            this.IsCancelledAcknowledged = actualBooking.IsCancelledAcknowledged;
            this.RefCreditCardTransactionStatus = actualBooking.RefCreditCardTransactionStatus;
            this.RefRequest = actualBooking.RefRequest;
            this.TrackerId = actualBooking.TrackerId;

            this.GroupNumber = actualBooking.GroupNumber;

            this.LevyAmount = actualBooking.LevyAmount;
            this.IsAdult = actualBooking.IsAdult;
            this.RefFocVehicleType = actualBooking.RefFocVehicleType;
            // Runs after the Vehicle block, so VehicleCode ends as the incoming booking's value,
            // even when a Vehicle object was assigned above.
            this.VehicleCode = actualBooking.VehicleCode;
            this.RatingStars = actualBooking.RatingStars;

            // Flat location fields fall back to the incoming booking's start and end points when
            // its own value is empty. Suburb, time and ETA fallbacks give null when there is no
            // point; flight and address fallbacks give an empty string.
            this.StartSuburb = !string.IsNullOrEmpty(actualBooking.StartSuburb) ? actualBooking.StartSuburb : actualBooking.StartPoint?.SuburbDescription;
            this.EndSuburb = !string.IsNullOrEmpty(actualBooking.EndSuburb) ? actualBooking.EndSuburb : actualBooking.EndPoint?.SuburbDescription;
            this.PickupTime = actualBooking.PickupTime != null ? actualBooking.PickupTime : actualBooking.StartPoint?.ETA;
            this.StartFlight = !string.IsNullOrEmpty(actualBooking.StartFlight) ? actualBooking.StartFlight : actualBooking.StartPoint != null ? actualBooking.StartPoint.FlightNo : string.Empty;
            this.EndFlight = !string.IsNullOrEmpty(actualBooking.EndFlight) ? actualBooking.EndFlight : actualBooking.EndPoint != null ? actualBooking.EndPoint.FlightNo : string.Empty;
            this.DropTime = actualBooking.DropTime != null ? actualBooking.DropTime : actualBooking.EndPoint?.ETA;
            this.StartAddress = !string.IsNullOrEmpty(actualBooking.StartAddress) ? actualBooking.StartAddress :
                actualBooking.StartPoint != null ? actualBooking.StartPoint.AddressLine : string.Empty;
            // DropFlight falls back to the end point's FlightNo, the same source EndFlight uses.
            this.DropFlight = !string.IsNullOrEmpty(actualBooking.DropFlight) ? actualBooking.DropFlight :
                actualBooking.EndPoint != null ? actualBooking.EndPoint.FlightNo : string.Empty;
            this.EndAddress = !string.IsNullOrEmpty(actualBooking.EndAddress) ? actualBooking.EndAddress :
                 actualBooking.EndPoint != null ? actualBooking.EndPoint.AddressLine : string.Empty;

            this.OffloadRegoNumber = actualBooking.OffloadRegoNumber;
            this.OffloadChaufferName = actualBooking.OffloadChaufferName;
            this.OffloadMobileNumber = actualBooking.OffloadMobileNumber;

            // Throws NullReferenceException when the incoming booking has no Port object or the
            // Port has no Id.
            this.Port = actualBooking.Port;
            this.BookingPaxEmail = actualBooking.BookingPaxEmail;
            this.BookingPaxContact = actualBooking.BookingPaxContact;
            this.ChauffeurName = actualBooking.ChauffeurName;
            this.RefBookingSensitivityLevel = actualBooking.RefBookingSensitivityLevel;
            this.IsAllocationLocked = actualBooking.IsAllocationLocked;
            this.RatingComments = actualBooking.RatingComments;
            this.MarketSector = actualBooking.MarketSector;
            this.RefClientSensitivityLevel = actualBooking.RefClientSensitivityLevel;
            this.SundryTotal = actualBooking.SundryTotal;
            this.OddLuggage = actualBooking.OddLuggage;
            this.OddLuggageDescription = actualBooking.OddLuggageDescription;
            this.FlightETA = actualBooking.FlightETA;
            this.TravelType = actualBooking.TravelType;
            this.BoosterSeat = actualBooking.BoosterSeat;
            this.BabyCapsule = actualBooking.BabyCapsule;
            this.LanguageSpoken = actualBooking.LanguageSpoken;
            this.AccommodationAddress = actualBooking.AccommodationAddress;
            this.AccommodationPhone = actualBooking.AccommodationPhone;
            this.AccommodationPostCode = actualBooking.AccommodationPostCode;
            this.RefCostCenter = actualBooking.RefCostCenter;
            this.StartLocality = actualBooking.StartLocality;
            this.StudentUQEmail = actualBooking.StudentUQEmail;
            this.StudentUQAustralianPhone = actualBooking.StudentUQAustralianPhone;
            this.AccommodationName = actualBooking.AccommodationName;
            this.AirportTerminal = actualBooking.AirportTerminal;
            this.AccommodationUnit = actualBooking.AccommodationUnit;
            this.FlightTime = actualBooking.FlightTime;
            this.FlightDate = actualBooking.FlightDate;
            this.BabySeat = actualBooking.BabySeat;
            this.NoQuoteOnConfirmation = actualBooking.NoQuoteOnConfirmation;
            this.InvoiceNumber = actualBooking.InvoiceNumber;
            this.IsChauffeurAgree = actualBooking.IsChauffeurAgree;
            this.InvoiceNo = actualBooking.InvoiceNo;
            this.PreallocationHours = actualBooking.PreallocationHours;
            this.ClientCode = actualBooking.ClientCode;
            this.ClientDescription = actualBooking.ClientDescription;
            this.ClientPortDescription = actualBooking.ClientPortDescription;
            // RefClient was copied earlier. A null incoming Client clears the object but keeps
            // that id, and RefClientPort then reads its fallback field.
            this.Client = actualBooking.Client;
            this.StartLocationCode = actualBooking.StartLocationCode;
            this.StartLocationDescription = actualBooking.StartLocationDescription;
            this.EndLocationCode = actualBooking.EndLocationCode;
            this.EndLocationDescription = actualBooking.EndLocationDescription;
            this.HourlyRate = actualBooking.HourlyRate;
            // Runs after RefCreditCard was copied, so the incoming card object decides the final
            // id: a null card sets it to null.
            this.CreditCard = actualBooking.CreditCard;
            this.RefGreenZoneRequest = actualBooking.RefGreenZoneRequest;
            this.SendEmailToHGBuses = actualBooking.SendEmailToHGBuses;
            this.CurrentCreditCardTransaction = actualBooking.CurrentCreditCardTransaction;
            // Only the id is copied here; this instance's ClientInvoiceFrequency object is left as
            // it was.
            this.RefClientInvoiceFrequency = actualBooking.RefClientInvoiceFrequency;
            this.AsDirected = actualBooking.AsDirected;
            this.PayeeID = actualBooking.PayeeID;
            this.PaymentType = actualBooking.PaymentType;
            this.DisplayHourlyRate = actualBooking.DisplayHourlyRate;
            this.AirportPickupFee = actualBooking.AirportPickupFee;
            this.RefRegion = actualBooking.RefRegion;
            this.RefRegionPort = actualBooking.RefRegionPort;
            this.VoucherCode = actualBooking.VoucherCode;
            this.VehicleRego = actualBooking.VehicleRego;
            // The list contents are replaced in place, so this instance keeps its own list
            // objects. If the incoming booking has null lists, AddRange throws, except for
            // RequestList, which is guarded.
            this.BookingPointList.Clear();
            this.BookingPointList.AddRange(actualBooking.BookingPointList);
            this.BookingPassengerList.Clear();
            this.BookingPassengerList.AddRange(actualBooking.BookingPassengerList);
            this.RequestList.Clear();
            if (actualBooking.RequestList != null)
                this.RequestList.AddRange(actualBooking.RequestList);

            this.BCCEmailAddress = actualBooking.BCCEmailAddress;
            // Called after every field is copied, so any BaseClass logic sees the merged state.
            base.Merge(actualObject);
        }

        /// <summary>
        /// Overlays a fixed set of extra fields from a second booking and does nothing when it is
        /// null. Each listed field is overwritten, even with null, and no Ref ids or objects are
        /// touched.
        /// </summary>
        public void MergeAdditionalInfo(Booking additionalBookingInfo)
        {
        
            if (additionalBookingInfo == null)
                return;

            this.SupplierDescription = additionalBookingInfo.SupplierDescription;
            this.ContractorDescription = additionalBookingInfo.ContractorDescription;
            this.BookingEventNumber = additionalBookingInfo.BookingEventNumber;
            this.ModifiedBookingUserName = additionalBookingInfo.ModifiedBookingUserName;
            this.CRNNumber = additionalBookingInfo.CRNNumber;
            this.ContactName = additionalBookingInfo.ContactName;
            this.AmountCollected = additionalBookingInfo.AmountCollected;
            this.DepositAmount = additionalBookingInfo.DepositAmount;
            this.RatingStars = additionalBookingInfo.RatingStars;
            this.RatingComments = additionalBookingInfo.RatingComments;
            this.MarketSector = additionalBookingInfo.MarketSector;
            this.InvoiceNumber = additionalBookingInfo.InvoiceNumber;
            this.AirportPickupFee = additionalBookingInfo.AirportPickupFee;
            this.AdminVerifiedDate = additionalBookingInfo.AdminVerifiedDate;
            this.AdminVerifiedUser = additionalBookingInfo.AdminVerifiedUser;
            this.AllocatedVehicleType = additionalBookingInfo.AllocatedVehicleType;
            this.VoucherCode = additionalBookingInfo.VoucherCode;
            this.Discount = additionalBookingInfo.Discount;
            this.VehicleRego = additionalBookingInfo.VehicleRego;
            this.CommisionReserve = additionalBookingInfo.CommisionReserve;
            this.ContactRequester = additionalBookingInfo.ContactRequester;
            this.OrderId = additionalBookingInfo.OrderId;
        }
        /// <summary>
        /// Selection state required by IIsSelected. It is not serialized and Merge does not copy
        /// it.
        /// </summary>
        public bool IsSelected { get; set; }

        /// <summary>
        /// Plain nullable amount with no serialization tag. It is separate from ExcessFee, which is
        /// tag 185.
        /// </summary>
        public decimal? ExcessAmount { get; set; }

        public bool IsUpdated { get; set; }

        /// <summary>
        /// A booking will release all the resources in the built-in lists and (important) along store the
        /// RefId as this is an active object which will be despatched back to server with client updated fields
        /// </summary>
        public void ReleaseResources()
        {
            // Writes backing fields directly, bypassing the setters, so RefVehicle,
            // RefBookingStatus, RefPort and the other ids keep their values.
            this.m_Vehicle = null;
            this.m_VehicleTypeRequest = null;
            this.m_FOC_vehicleType = null;
            this.m_VehicleRequest = null;
            this.m_BookingStatus = null;
            this.m_BookingType = null;
            this.m_ChargeStatus = null;
            this.m_Port = null;
            // No password should be returned back from server so, we do not have to erase password here. Because this is an active object 
            // which will also be sent back to server.
            this.m_Client = null;
            this.m_CreditCard = null;
            this.m_CostCenter = null;
            this.CurrentCreditCardTransaction = null;
            this.MasterBooking = null;

            this.m_UndispatchedGridType = null;
            this.m_Region = null;
            this.m_Brand = null;

            // Each list is cleared before being nulled, so a shallow Clone sharing the same list
            // also sees it emptied. Afterwards StartPoint, EndPoint and Merge throw until new
            // lists are assigned, and a second call to this method throws on Clear.
            this.m_BookingPointList.Clear();
            this.m_BookingPointList = null;
            this.m_BookingPassengerList.Clear();
            this.m_BookingPassengerList = null;
            this.m_RequestList.Clear();
            this.m_RequestList = null;
            this.m_BookingSundryList.Clear();
            this.m_BookingSundryList = null;
        }
        public object Clone()
        {
            // MemberwiseClone makes a shallow copy: value fields are copied, but the lists and
            // referenced objects are shared between the clone and the original.
            return this.MemberwiseClone();
        }
    }
}

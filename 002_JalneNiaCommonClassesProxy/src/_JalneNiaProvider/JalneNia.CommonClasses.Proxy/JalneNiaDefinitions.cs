/*
 * Declares the request contracts for booking save operations. Each class pairs input properties
 * with a nested OutputData class for the result. Every contract derives from DataExchangeContract,
 * and every OutputData derives from OutputDataA. The numbered ProtoMember tags identify each
 * property in protobuf-net's binary encoding. Eleven import contracts share one shape:
 * BookingImport, Port and User go in, and ImportId, ImportBookingNumber and IsUpdate come back.
 * Several OutputData classes add no members beyond what OutputDataA provides.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;
using SLib.WCF.DataProvider;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
    /// <summary>
    /// Type: SaveBookingEventContract
    /// Description: Creates a save booking event
    /// </summary>
    [DataContract]
    public class SaveBookingEventContract : DataExchangeContract
    {
        /// <summary>
        /// Tag numbers, not property names, identify fields on the wire. Renaming a property keeps
        /// compatibility. Renumbering a tag or reusing one breaks exchange with any peer built
        /// against the old numbers.
        /// </summary>
        [ProtoMember(1)]
        public BookingEvent BookingEvent { get; set; }

        /// <summary>
        /// The event and its five related collections travel in one contract, so a single message
        /// carries the whole booking graph. The lists have no initializer, and protobuf-net writes
        /// nothing for an empty list, so a list sent empty can arrive as null.
        /// </summary>
        [ProtoMember(2)]
        public List<BookingEventRequest> BookingEventRequestList { get; set; }

        [ProtoMember(3)]
        public List<Booking> BookingList { get; set; }

        [ProtoMember(4)]
        public List<BookingPoint> BookingPointList { get; set; }

        [ProtoMember(5)]
        public List<BookingPassenger> BookingPassengerList { get; set; }

        [ProtoMember(6)]
        public List<BookingRequest> BookingRequestList { get; set; }

        /// <summary>
        /// Custom property values travel under their own tag in the same message as the event,
        /// bookings, points, passengers and requests.
        /// </summary>
        [ProtoMember(7)]
        public List<CustomPropertyValue> CustomPropertyValueList { get; set; }

        /// <summary>
        /// Each nested OutputData is its own type, so its tags restart at 1 without clashing with
        /// the outer contract's tags.
        /// </summary>
        [ProtoContract]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// BookingEventId is a non-nullable long. A result that is never set reads back as 0,
            /// not null.
            /// </summary>
            [ProtoMember(1)]
            public long BookingEventId { get; set; }
        }
    }

    /// <summary>
    /// Type: SaveBookingEventNotesContract
    /// Description: Creates a Booking Event Notes record
    /// </summary>
    [DataContract]
    public class SaveBookingEventNotesContract : DataExchangeContract
    {
        /// <summary>
        /// The whole notes object is encoded as one nested message under tag 1.
        /// </summary>
        [ProtoMember(1)]
        public BookingEventNotes EventNotes { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// EventNotesId returns as a plain long, so an unset value reads as 0.
            /// </summary>
            [ProtoMember(1)]
            public long EventNotesId { get; set; }
        }
    }

    /// <summary>
    /// Type: SaveBookingExcessSMSStatusContract
    /// Description: Saves the BookingExcessSMSSentCount in the Booking Table
    /// </summary>
    [DataContract]
    public class SaveBookingExcessSMSStatusContract : DataExchangeContract
    {
        /// <summary>
        /// The booking is identified only by its id here. No booking number is carried.
        /// </summary>
        [ProtoMember(1)]
        public long BookingId { get; set; }

        /// <summary>
        /// The count is sent as a plain int. A value of 0 and an unset field read back the same.
        /// </summary>
        [ProtoMember(2)]
        public int ExcessSMSSentCount { get; set; }

        /// <summary>
        /// An empty OutputData still gives the caller whatever OutputDataA carries, with no result
        /// specific to this operation.
        /// </summary>
        [ProtoContract]
        public class OutputData : OutputDataA
        {

        }
    }

    /// <summary>
    /// Type: SaveBookingGroupNumberContract
    /// Description: Saves the Booking Group Number
    /// </summary>
    [DataContract]
    public class SaveBookingGroupNumberContract : DataExchangeContract
    {
        /// <summary>
        /// Id and RefBookingType are non-nullable longs, so leaving either unset sends 0.
        /// </summary>
        [ProtoMember(1)]
        public long Id { get; set; }

        [ProtoMember(2)]
        public long RefBookingType { get; set; }

        /// <summary>
        /// BookingNumber and GroupNumber are strings. A null string is not written and reads back
        /// as null.
        /// </summary>
        [ProtoMember(3)]
        public string BookingNumber { get; set; }

        [ProtoMember(4)]
        public string GroupNumber { get; set; }

        /// <summary>
        /// MasterBookingId is nullable, so a booking with no master can be sent as null instead of
        /// 0. MasterBookingNumber and MasterGroupNumber below are separate strings and are not tied
        /// to this id by the contract.
        /// </summary>
        [ProtoMember(5)]
        public long? MasterBookingId { get; set; }

        [ProtoMember(6)]
        public string MasterBookingNumber { get; set; }

        [ProtoMember(7)]
        public string MasterGroupNumber { get; set; }

        /// <summary>
        /// Chauffeur and admin instructions travel in the same message as the group and master
        /// fields.
        /// </summary>
        [ProtoMember(8)]
        public string ChauffeurInstructions { get; set; }

        [ProtoMember(9)]
        public string AdminInstructions { get; set; }

        /// <summary>
        /// No result fields are declared, so callers learn only what OutputDataA reports.
        /// </summary>
        [ProtoContract]
        public class OutputData : OutputDataA
        {

        }
    }

    /// <summary>
    /// Type: SaveBookingGSRContract
    /// Description: Updates the GSR Portion of the Booking 
    /// </summary>
    [DataContract]
    public class SaveBookingGSRContract : DataExchangeContract
    {
        /// <summary>
        /// The whole Booking object is sent under tag 1, alongside its request list under tag 2.
        /// </summary>
        [ProtoMember(1)]
        public Booking Booking { get; set; }

        /// <summary>
        /// The list has no initializer, so a list sent empty may arrive as null.
        /// </summary>
        [ProtoMember(2)]
        public List<BookingRequest> BookingRequestList { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// The returned BookingId is non-nullable, so an unset result reads as 0.
            /// </summary>
            [ProtoMember(1)]
            public long BookingId { get; set; }
        }
    }

    /// <summary>
    /// Type: SaveBookingGSRSMSSentContract
    /// Description: Updates the GSR SMS sent count of the Booking 
    /// </summary>
    [DataContract]
    public class SaveBookingGSRSMSSentContract : DataExchangeContract
    {
        /// <summary>
        /// The booking is addressed only by id for this count update.
        /// </summary>
        [ProtoMember(1)]
        public long BookingId { get; set; }

        /// <summary>
        /// GsrSMSSentCount is a plain int, so 0 and an unset field read the same.
        /// </summary>
        [ProtoMember(2)]
        public int GsrSMSSentCount { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
          
        }
    }

    /// <summary>
    /// Type: SaveBookingImportGSRV1Contract
    /// Description: Inserts a new Import Booking created by the GSR_API V1
    /// </summary>
    [DataContract]
    public class SaveBookingImportGSRV1Contract : DataExchangeContract
    {
        /// <summary>
        /// This contract and the ten import contracts after it share one set of property names,
        /// types and tags. Each is still a distinct class, so changing one leaves the others
        /// unaffected.
        /// </summary>
        [ProtoMember(1)]
        public BookingImport BookingImport { get; set; }

        /// <summary>
        /// ApplicationPort and AppUser are full nested objects, not ids, so each is encoded with
        /// all of its own serialized members.
        /// </summary>
        [ProtoMember(2)]
        public Port ApplicationPort { get; set; }

        [ProtoMember(3)]
        public User AppUser{get;set;}


        [ProtoContract]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// ImportId is nullable, so a result can come back with no id at all. That is different
            /// from an id of 0.
            /// </summary>
            [ProtoMember(1)]
            public long? ImportId{get;set;}

            [ProtoMember(2)]
            public string ImportBookingNumber{get;set;}

            /// <summary>
            /// IsUpdate is a bool. An unset field and false read the same.
            /// </summary>
            [ProtoMember(3)]
            public bool IsUpdate{get;set;}
        }
    }

    /// <summary>
    /// Type: SaveBookingImportJetconnectContract
    /// Description: Inserts a new BookingImport created by the Jetconnect API
    /// </summary>
    [DataContract]
    public class SaveBookingImportJetconnectContract : DataExchangeContract
    {
        /// <summary>
        /// Tags 1 to 3 match the other import contracts, so code that fills one of them maps field
        /// for field onto this one.
        /// </summary>
        [ProtoMember(1)]
        public BookingImport BookingImport { get; set; }

        [ProtoMember(2)]
        public Port ApplicationPort { get; set; }

        [ProtoMember(3)]
        public User AppUser { get; set; }


        [ProtoContract]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// ImportId and ImportBookingNumber are read back together from the result.
            /// </summary>
            [ProtoMember(1)]
            public long? ImportId { get; set; }

            [ProtoMember(2)]
            public string ImportBookingNumber { get; set; }

            [ProtoMember(3)]
            public bool IsUpdate { get; set; }
        }
    }

    /// <summary>
    /// Type: SaveBookingImportJetstarPassiveContract
    /// Description: Inserts a new Import Booking created by the Jetstar API Passive V3
    /// </summary>
    [DataContract]
    public class SaveBookingImportJetstarPassiveContract : DataExchangeContract
    {
        /// <summary>
        /// The input fields here mirror the other import contracts: BookingImport, ApplicationPort
        /// and AppUser.
        /// </summary>
        [ProtoMember(1)]
        public BookingImport BookingImport { get; set; }

        [ProtoMember(2)]
        public Port ApplicationPort { get; set; }

        [ProtoMember(3)]
        public User AppUser { get; set; }


        [ProtoContract]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// The result shape is identical to the other import contracts' OutputData.
            /// </summary>
            [ProtoMember(1)]
            public long? ImportId { get; set; }

            [ProtoMember(2)]
            public string ImportBookingNumber { get; set; }

            [ProtoMember(3)]
            public bool IsUpdate { get; set; }
        }
    }

    /// <summary>
    /// Type: SaveBookingImportJetstarV1Contract
    /// Description: Inserts a new Import Booking from Jetstar V1
    /// </summary>
    [DataContract]
    public class SaveBookingImportJetstarV1Contract : DataExchangeContract
    {
        /// <summary>
        /// BookingImport is the payload. Port and User travel beside it rather than inside it.
        /// </summary>
        [ProtoMember(1)]
        public BookingImport BookingImport { get; set; }

        [ProtoMember(2)]
        public Port ApplicationPort { get; set; }

        [ProtoMember(3)]
        public User AppUser { get; set; }


        [ProtoContract]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// A null ImportId reaches the caller as null because protobuf-net writes nothing for
            /// it.
            /// </summary>
            [ProtoMember(1)]
            public long? ImportId { get; set; }

            [ProtoMember(2)]
            public string ImportBookingNumber { get; set; }

            [ProtoMember(3)]
            public bool IsUpdate { get; set; }
        }
    }

    /// <summary>
    /// Type: SaveBookingImportDravovexAPIContract
    /// Description: Inserts a new Import Booking created by the Dravovex API
    /// </summary>
    [DataContract]
    public class SaveBookingImportDravovexAPIContract : DataExchangeContract
    {
        /// <summary>
        /// The input layout is the same as the versioned import contracts below.
        /// </summary>
        [ProtoMember(1)]
        public BookingImport BookingImport { get; set; }

        [ProtoMember(2)]
        public Port ApplicationPort { get; set; }

        [ProtoMember(3)]
        public User AppUser { get; set; }


        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public long? ImportId { get; set; }

            [ProtoMember(2)]
            public string ImportBookingNumber { get; set; }

            /// <summary>
            /// IsUpdate defaults to false when the field is absent.
            /// </summary>
            [ProtoMember(3)]
            public bool IsUpdate { get; set; }
        }
    }

    /// <summary>
    /// Type: SaveBookingImportDravovexV1Contract
    /// Description: Inserts a new Import Booking from Dravovex V1
    /// </summary>
    [DataContract]
    public class SaveBookingImportDravovexV1Contract : DataExchangeContract
    {
        /// <summary>
        /// The V1, V2 and V3 import contracts below differ only in class name.
        /// </summary>
        [ProtoMember(1)]
        public BookingImport BookingImport { get; set; }

        [ProtoMember(2)]
        public Port ApplicationPort { get; set; }

        [ProtoMember(3)]
        public User AppUser { get; set; }


        [ProtoContract]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// The result has the same three fields at the same tags as every other import
            /// contract.
            /// </summary>
            [ProtoMember(1)]
            public long? ImportId { get; set; }

            [ProtoMember(2)]
            public string ImportBookingNumber { get; set; }

            [ProtoMember(3)]
            public bool IsUpdate { get; set; }
        }
    }

    /// <summary>
    /// Type: SaveBookingImportDravovexV2Contract
    /// Description: Inserts a new Import Booking from Dravovex V2
    /// </summary>
    [DataContract]
    public class SaveBookingImportDravovexV2Contract : DataExchangeContract
    {
        /// <summary>
        /// The version-2 contract carries the same three input objects under tags 1 to 3.
        /// </summary>
        [ProtoMember(1)]
        public BookingImport BookingImport { get; set; }

        [ProtoMember(2)]
        public Port ApplicationPort { get; set; }

        [ProtoMember(3)]
        public User AppUser { get; set; }


        [ProtoContract]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// ImportId stays nullable here as in the other import results.
            /// </summary>
            [ProtoMember(1)]
            public long? ImportId { get; set; }

            [ProtoMember(2)]
            public string ImportBookingNumber { get; set; }

            [ProtoMember(3)]
            public bool IsUpdate { get; set; }
        }
    }

    /// <summary>
    /// Type: SaveBookingImportDravovexV3Contract
    /// Description: Inserts a new Import Booking from Dravovex V3
    /// </summary>
    [DataContract]
    public class SaveBookingImportDravovexV3Contract : DataExchangeContract
    {
        /// <summary>
        /// The version-3 contract keeps the same input tags.
        /// </summary>
        [ProtoMember(1)]
        public BookingImport BookingImport { get; set; }

        [ProtoMember(2)]
        public Port ApplicationPort { get; set; }

        [ProtoMember(3)]
        public User AppUser { get; set; }


        [ProtoContract]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// The result fields and tags match the version-1 and version-2 contracts.
            /// </summary>
            [ProtoMember(1)]
            public long? ImportId { get; set; }

            [ProtoMember(2)]
            public string ImportBookingNumber { get; set; }

            [ProtoMember(3)]
            public bool IsUpdate { get; set; }
        }
    }

    /// <summary>
    /// Type: SaveBookingImportVirginV1Contract
    /// Description: Inserts a new Import Booking from Virgin V1
    /// </summary>
    [DataContract]
    public class SaveBookingImportVirginV1Contract : DataExchangeContract
    {
        /// <summary>
        /// Virgin V1 import input uses the shared BookingImport, Port and User shape.
        /// </summary>
        [ProtoMember(1)]
        public BookingImport BookingImport { get; set; }

        [ProtoMember(2)]
        public Port ApplicationPort { get; set; }

        [ProtoMember(3)]
        public User AppUser { get; set; }


        [ProtoContract]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// A null ImportId can be distinguished from an id of 0.
            /// </summary>
            [ProtoMember(1)]
            public long? ImportId { get; set; }

            [ProtoMember(2)]
            public string ImportBookingNumber { get; set; }

            [ProtoMember(3)]
            public bool IsUpdate { get; set; }
        }
    }

    /// <summary>
    /// Type: SaveBookingImportVirginV2Contract
    /// Description: Inserts a new Import Booking
    /// </summary>
    [DataContract]
    public class SaveBookingImportVirginV2Contract : DataExchangeContract
    {
        /// <summary>
        /// Same inputs and tags as the version-1 Virgin contract.
        /// </summary>
        [ProtoMember(1)]
        public BookingImport BookingImport { get; set; }

        [ProtoMember(2)]
        public Port ApplicationPort { get; set; }

        [ProtoMember(3)]
        public User AppUser { get; set; }


        [ProtoContract]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// The result reports the import id, the booking number and whether an existing import
            /// was updated.
            /// </summary>
            [ProtoMember(1)]
            public long? ImportId { get; set; }

            [ProtoMember(2)]
            public string ImportBookingNumber { get; set; }

            [ProtoMember(3)]
            public bool IsUpdate { get; set; }
        }
    }

    /// <summary>
    /// Type: SaveBookingImportVirginV3Contract
    /// Description: Inserts a new Import Booking
    /// </summary>
    [DataContract]
    public class SaveBookingImportVirginV3Contract : DataExchangeContract
    {
        /// <summary>
        /// Same inputs and tags as the other Virgin import contracts.
        /// </summary>
        [ProtoMember(1)]
        public BookingImport BookingImport { get; set; }

        [ProtoMember(2)]
        public Port ApplicationPort { get; set; }

        [ProtoMember(3)]
        public User AppUser { get; set; }


        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public long? ImportId { get; set; }

            [ProtoMember(2)]
            public string ImportBookingNumber { get; set; }

            /// <summary>
            /// IsUpdate closes the import result at tag 3.
            /// </summary>
            [ProtoMember(3)]
            public bool IsUpdate { get; set; }
        }
    }

    /// <summary>
    /// Type: SaveBookingInstructionsContract
    /// Description: Creates a Booking Instructions record
    /// </summary>
    [DataContract]
    public class SaveBookingInstructionsContract : DataExchangeContract
    {
        /// <summary>
        /// BookingId is required in practice, because a non-nullable long left unset sends 0.
        /// </summary>
        [ProtoMember(1)]
        public long BookingId { get; set; }

        /// <summary>
        /// Pick-up and drop-off instructions are independent strings, so either may be null.
        /// </summary>
        [ProtoMember(2)]
        public string PickUpInstructions { get; set; }

        [ProtoMember(3)]
        public string DropoffInstructions { get; set; }

        /// <summary>
        /// RefUser is an int here, while SaveBookingRatingContract declares its RefUser as a long.
        /// Any value passed between the two must fit in Int32.
        /// </summary>
        [ProtoMember(4)]
        public int RefUser { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// BookingInstructionId returns as a non-nullable long, so an unset value reads as 0.
            /// </summary>
            [ProtoMember(1)]
            public long BookingInstructionId { get; set; }
        }
    }

    /// <summary>
    /// Type: SaveBookingIsModifiedFlagContract
    /// Description: Saves the Book Is Modified Flag
    /// </summary>
    [DataContract]
    public class SaveBookingIsModifiedFlagContract : DataExchangeContract
    {
        /// <summary>
        /// The booking is addressed by id. The flag is the only other input.
        /// </summary>
        [ProtoMember(1)]
        public long BookingId { get; set; }

        /// <summary>
        /// A false IsModified and an absent field read the same on the receiving side.
        /// </summary>
        [ProtoMember(2)]
        public bool IsModified { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {

        }
    }

    /// <summary>
    /// Type: SaveBookingOverViewWebContract
    /// Description: Updates the Overview Screen
    /// </summary>
    [DataContract]
    public class  SaveBookingOverViewWebContract : DataExchangeContract
    {
        /// <summary>
        /// The booking is carried by number here and by a nullable id at tag 7, which may be left
        /// unset.
        /// </summary>
        [ProtoMember(1)]
        public string BookingNumber { get; set; }

        /// <summary>
        /// PickUpTime is nullable, so a null value sends no pick-up time at all rather than a
        /// default date.
        /// </summary>
        [ProtoMember(2)]
        public DateTime? PickUpTime { get; set; }

        /// <summary>
        /// PaxNumber is a non-nullable int, so a caller that never sets it sends 0 passengers.
        /// </summary>
        [ProtoMember(3)]
        public int PaxNumber { get; set; }

        [ProtoMember(4)]
        public long? VehicleType { get; set; }

        [ProtoMember(5)]
        public long? VehicleNumber { get; set; }

        /// <summary>
        /// chauffer, VehicleType and VehicleNumber are nullable longs, so each can be left null
        /// independently.
        /// </summary>
        [ProtoMember(6)]
        public long? chauffer { get; set; }

        [ProtoMember(7)]
        public long? BookingID { get; set; }

        /// <summary>
        /// SupplierConfirmationNo is a string and is not written when null.
        /// </summary>
        [ProtoMember(8)]
        public string SupplierConfirmationNo { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// The result returns a non-nullable BookingId even though the input id at tag 7 is
            /// nullable.
            /// </summary>
            [ProtoMember(1)]
            public long BookingId { get; set; }
        }
    }

    /// <summary>
    /// Type: SaveBookingPaymentContract
    /// Description: Creates a Booking Payment record
    /// </summary>
    [DataContract]
    public class SaveBookingPaymentContract : DataExchangeContract
    {
        /// <summary>
        /// The whole payment object is encoded as one nested message.
        /// </summary>
        [ProtoMember(1)]
        public BookingPayment BookingPayment { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// BookingPaymentId is nullable, so a result with no id comes back as null rather than
            /// 0.
            /// </summary>
            [ProtoMember(1)]
            public long? BookingPaymentId { get; set; }
        }
    }

    /// <summary>
    /// Type: SaveBookingPickupTimeContract
    /// Description: Saves the Booking Pickup time
    /// </summary>
    [DataContract]
    public class SaveBookingPickupTimeContract : DataExchangeContract
    {
        /// <summary>
        /// All three inputs are non-nullable. An unset PickupTime sends DateTime.MinValue, and an
        /// unset id or status sends 0.
        /// </summary>
        [ProtoMember(1)]
        public long BookingId { get; set; }
        
        [ProtoMember(2)]
        public long RefBookingStatus { get; set; }

        [ProtoMember(3)]
        public DateTime PickupTime { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {

        }
    }

    /// <summary>
    /// Type: SaveBookingPickupTimeSlotsContract
    /// Description: Saves the Booking PickupTimeSlots
    /// </summary>
    [DataContract]
    public class SaveBookingPickupTimeSlotsContract : DataExchangeContract
    {
        /// <summary>
        /// The list has no initializer, so a list sent empty can arrive as null rather than as an
        /// empty list.
        /// </summary>
        [ProtoMember(1)]
        public List<BookingPickupTimes> BookingPickupTimeList { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {

        }
    }

    /// <summary>
    /// Type: SaveBookingPointContract
    /// Description: Creates a Booking Point record
    /// </summary>
    [DataContract]
    public class SaveBookingPointContract : DataExchangeContract
    {
        /// <summary>
        /// A single BookingPoint object is sent under tag 1.
        /// </summary>
        [ProtoMember(1)]
        public BookingPoint BookingPoint { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// BookingPointId reads as 0 if the result is never set.
            /// </summary>
            [ProtoMember(1)]
            public long BookingPointId { get; set; }
        }
    }

    /// <summary>
    /// Type: SaveBookingPriceComputedContract
    /// Description: Saves the Price Computed Value
    /// </summary>
    [DataContract]
    public class SaveBookingPriceComputedContract : DataExchangeContract
    {
        /// <summary>
        /// Every amount after BookingId is nullable and independent. For example, sending only
        /// PriceComputed = 120.50 leaves RefChargeStatus, ContractorPayAmount, LevyAmount and
        /// CostOffload null on the receiving side.
        /// </summary>
        [ProtoMember(1)]
        public long BookingId { get; set; }

        [ProtoMember(2)]
        public decimal? PriceComputed { get; set; }

        [ProtoMember(3)]
        public long? RefChargeStatus { get; set; }

        /// <summary>
        /// Contractor pay, levy and offload cost travel beside the computed price, with no relation
        /// between them enforced here.
        /// </summary>
        [ProtoMember(4)]
        public decimal? ContractorPayAmount { get; set; }

        [ProtoMember(5)]
        public decimal? LevyAmount { get; set; }

        [ProtoMember(6)]
        public decimal? CostOffload { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {

        }
    }

    /// <summary>
    /// Type: SaveBookingQuoteToClientContract
    /// Description: Saves the Quote to the Client
    /// </summary>
    [DataContract]
    public class SaveBookingQuoteToClientContract : DataExchangeContract
    {
        /// <summary>
        /// Unlike the amounts in the price contract, QuoteCost is a non-nullable decimal, so an
        /// unset quote sends 0.
        /// </summary>
        [ProtoMember(1)]
        public long BookingId { get; set; }

        [ProtoMember(2)]
        public decimal QuoteCost { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {

        }
    }

    /// <summary>
    /// Type: SaveBookingRatingContract
    /// Description: Creates a Booking Rating record
    /// </summary>
    [DataContract]
    public class SaveBookingRatingContract : DataExchangeContract
    {
        /// <summary>
        /// The booking, user, chauffeur and vehicle references are non-nullable longs. Only
        /// RefRatingAspect at tag 2 may be null.
        /// </summary>
        [ProtoMember(1)]
        public long RefBooking { get; set; }

        [ProtoMember(2)]
        public long? RefRatingAspect { get; set; }

        [ProtoMember(3)]
        public long RefUser { get; set; }

        [ProtoMember(4)]
        public long RefChauffeur { get; set; }

        [ProtoMember(5)]
        public long RefVehicle { get; set; }

        /// <summary>
        /// No range is enforced on RatingStars here. Any int, including 0 or a negative value,
        /// serializes.
        /// </summary>
        [ProtoMember(6)]
        public int RatingStars { get; set; }

        /// <summary>
        /// RatingComments may be null, in which case nothing is written for tag 7.
        /// </summary>
        [ProtoMember(7)]
        public string RatingComments { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public long BookingRatingId { get; set; }
        }
    }

    /// <summary>
    /// Type: SaveBookingsBookingSundryContract
    /// Description: Saves the Booking and Booking Sundry List
    /// </summary>
    [DataContract]
    public class SaveBookingsBookingSundryContract : DataExchangeContract
    {
        /// <summary>
        /// Bookings and sundries are sent as two separate flat lists. The contract itself does not
        /// nest sundries under their bookings.
        /// </summary>
        [ProtoMember(1)]
        public List<Booking> BookingList { get; set; }

        [ProtoMember(2)]
        public List<BookingSundry> BookingSundryList { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            /// <summary>
            /// The result returns a list of Booking objects rather than a single id. Like the input
            /// lists, it can arrive as null when empty.
            /// </summary>
            [ProtoMember(1)]
            public List<Booking> FinalBookingList { get; set; }
        }
    }

    /// <summary>
    /// Type: SaveBookingSendStatusContract
    /// Description: Updates the Booking Sent Status
    /// </summary>
    [DataContract]
    public class SaveBookingSendStatusContract : DataExchangeContract
    {
        /// <summary>
        /// BookingId and BookingStatusId are non-nullable, so each sends 0 if not set.
        /// </summary>
        [ProtoMember(1)]
        public long BookingId { get; set; }

        [ProtoMember(2)]
        public bool BookingIsDespatched { get; set; }
        
        [ProtoMember(3)]
        public long BookingStatusId { get; set; }
        
        /// <summary>
        /// Vehicle and chauffeur ids are nullable, so a status change can be sent without assigning
        /// either.
        /// </summary>
        [ProtoMember(4)]
        public long? VehicleId { get; set; }

        [ProtoMember(5)]
        public long? ChauffeurId { get; set; }

        /// <summary>
        /// BookingStatusDate is nullable and is written only when it has a value.
        /// </summary>
        [ProtoMember(6)]
        public DateTime? BookingStatusDate { get; set; }

        /// <summary>
        /// The vehicle and chauffeur sensitivity levels are separate nullable references.
        /// </summary>
        [ProtoMember(7)]
        public long? RefVehicleSensitivityLevel { get; set; }

        [ProtoMember(8)]
        public long? RefChauffeurSensitivityLevel { get; set; }

        /// <summary>
        /// IsPriorityOverride and RefOverrideUser are independent fields. Nothing here requires an
        /// override user when the flag is true.
        /// </summary>
        [ProtoMember(9)]
        public bool IsPriorityOverride { get; set; }

        [ProtoMember(10)]
        public long? RefOverrideUser { get; set; }

        [ProtoContract]
        public class OutputData : OutputDataA
        {

        }
    }

    /// <summary>
    /// Type: SaveBookingSMSConfirmationContract
    /// Description: Updates the Confirmation SMS Sent flag
    /// </summary>
    [DataContract]
    public class SaveBookingSMSConfirmationContract : DataExchangeContract
    {
        /// <summary>
        /// The booking is addressed only by id for this flag update.
        /// </summary>
        [ProtoMember(1)]
        public long BookingId { get; set; }

        /// <summary>
        /// A false IsConfirmationSMSSent is not written and reads back as false.
        /// </summary>
        [ProtoMember(2)]
        public bool IsConfirmationSMSSent { get; set; }

        /// <summary>
        /// As with the other empty results, the caller gets only what OutputDataA carries.
        /// </summary>
        [ProtoContract]
        public class OutputData : OutputDataA
        {

        }
    }
}

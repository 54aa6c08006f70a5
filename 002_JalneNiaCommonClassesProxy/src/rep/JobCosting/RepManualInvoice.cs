/*
 * Carries one manual invoice for reporting as a protobuf-net contract. Fields tagged 1 to 58 hold
 * invoice, client, booking, trip, vehicle, pricing, port banking and brand details, and whoever
 * builds the row fills them all. Only tagged properties travel over the wire. The payment list and
 * the cost without the waiting charge are untagged, so the receiving side gets the list as null
 * and recomputes that cost from the two tagged amounts it depends on.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    /// <summary>
    /// Tag numbers, not property names, identify each value in the stream, so changing or reusing a
    /// number breaks reading of data written with the old numbering.
    /// </summary>
    [ProtoContract]
 public   class RepManualInvoice:BaseClass
    {

        [ProtoMember(1)]
        public string InvoiceNo { get; set; }
        [ProtoMember(2)]
        public DateTime InvoiceDate { get; set; }
        [ProtoMember(3)]
        public long ClientID { get; set; }
        [ProtoMember(4)]
        public string ClientAccountNo { get; set; }
        [ProtoMember(5)]
        public string Client { get; set; }
        [ProtoMember(6)]
        public string ContactName { get; set; }
        [ProtoMember(7)]
        public string ClientAddress { get; set; }
        [ProtoMember(8)]
        public DateTime BookingDate { get; set; }
        [ProtoMember(9)]
        public string BookingNo { get; set; }
        [ProtoMember(10)]
        public string ClientRefNo { get; set; }
        [ProtoMember(11)]
        public string PassangersName { get; set; }
        [ProtoMember(12)]
        public int TotalPax { get; set; }
        [ProtoMember(13)]
        public string PickupPoint { get; set; }

        [ProtoMember(14)]
        public string DestinationPoint { get; set; }

        [ProtoMember(15)]
        public DateTime PickupTime { get; set; }

        [ProtoMember(16)]
        public DateTime DropTime { get; set; }

        [ProtoMember(17)]
        public DateTime ArriveBase { get; set; }

        [ProtoMember(18)]
        public DateTime DepartBase { get; set; }

        [ProtoMember(19)]
        public int TotalDistance { get; set; }

        [ProtoMember(20)]
        public long VehiclaTypeID { get; set; }

        [ProtoMember(21)]
        public string VehiclaType { get; set; }
        [ProtoMember(22)]
        public double JobCostExGST { get; set; }

        [ProtoMember(23)]
        public double DiscountOnJobCostExGST { get; set; }


        [ProtoMember(24)]
        public double JobCostAfterDiscountExGST { get; set; }


        [ProtoMember(25)]
        public double SundriesExGST { get; set; }


        [ProtoMember(26)]
        public double JobCostIncSundriesExclGST { get; set; }


        [ProtoMember(27)]
        public double TotalGST { get; set; }

        [ProtoMember(28)]
        public double TotalPriceIncGST { get; set; }

        [ProtoMember(29)]
        public string Port { get; set; }

        [ProtoMember(30)]
        public string BookingStatus { get; set; }
        [ProtoMember(31)]
        public long BookingStatusID { get; set; }

        [ProtoMember(32)]
        public string PurchaseOrder { get; set; }

        [ProtoMember(33)]
        public string PortBankAccountName { get; set; }
        [ProtoMember(34)]
        public string PortBankName { get; set; }
        [ProtoMember(35)]
        public string PortBSBNumber { get; set; }
        [ProtoMember(36)]
        public string PortAccountNumber { get; set; }
        [ProtoMember(37)]
        public string PortABNNumber { get; set; }
        [ProtoMember(38)]
        public string PortAddressDescription { get; set; }
        [ProtoMember(39)]
        public string PortAddressLine { get; set; }
        [ProtoMember(40)]
        public string PortState { get; set; }
        [ProtoMember(41)]
        public string PortPostCode { get; set; }
        [ProtoMember(42)]
        public string PortCountry { get; set; }
        [ProtoMember(43)]
        public string PortTelephone { get; set; }
        [ProtoMember(44)]
        public string PortFax { get; set; }
        [ProtoMember(45)]
        public string PortEmail { get; set; }

        [ProtoMember(46)]
        public long BrandID { get; set; }
        [ProtoMember(47)]
        public string BrandCode { get; set; }

        [ProtoMember(48)]
        public long StatementType { get; set; }
        /// <summary>
        /// The INVOICE-prefixed discount values are separate fields from DiscountOnJobCostExGST,
        /// and nothing in this class keeps them consistent.
        /// </summary>
        [ProtoMember(49)]
        public double INVOICEDiscountOnJobCostExGST { get; set; }
        [ProtoMember(50)]
        public double INVOICEDiscountOnJobCostGST { get; set; }
        [ProtoMember(51)]
        public double NetJobCostIncSundriesExclGST { get; set; }
        [ProtoMember(52)]
        public double NetTotalGST { get; set; }
        [ProtoMember(53)]
        public double NetTotalPriceIncGST { get; set; }
        [ProtoMember(54)]
        public double TotalDiscount { get; set; }

        /// <summary>
        /// Nullable, so an unset invoice type stays distinct from zero; protobuf-net writes nothing
        /// for null and leaves it null on read.
        /// </summary>
        [ProtoMember(55)]
        public long? ManualInvoiceType { get; set; }

        [ProtoMember(56)]
        public double CCPayment { get; set; }
        [ProtoMember(57)]
        public double LevyAmount { get; set; }
        [ProtoMember(58)]
        public double WaitingChargeExclGST { get; set; }
        /// <summary>
        /// No ProtoMember attribute, so protobuf-net skips this list entirely; the constructor does
        /// not create it, so it stays null until code assigns it.
        /// </summary>
        public List<CreditCardResponse> BookingPaymentList { get; set; }
        /// <summary>
        /// Get-only and untagged, so it is derived on each read rather than stored; for example
        /// JobCostExGST 250 and WaitingChargeExclGST 40 give 210.
        /// </summary>
        public double JobCostExGSTExWaitingCharge
        {
            get
            {
                return JobCostExGST - WaitingChargeExclGST;
            }
        }
        /// <summary>
        /// Empty parameterless constructor, which protobuf-net uses by default to create instances
        /// before it fills the tagged properties.
        /// </summary>
        public RepManualInvoice()
        {
            
        }
    }



}

/*
 * Represents a named setting grouped under a Section. Name and Value are serialized through
 * protobuf-net, while SectionType is kept only in memory. GetNameForDatabase joins the section and
 * the name into one upper-case key.
 */
using System;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract()]
    public class Parameter : BaseClass
    {
        /// <summary>
        /// Enum members are numbered by position, so inserting one shifts the values of later
        /// members. Renaming one changes the prefix that GetNameForDatabase builds.
        /// </summary>
        public enum Section
        {
            Constant,
            Scheduler,
            Autoscheduler,
            CronJob,
            Billing,
            Common,
            AssetManagement,
            Maintenance,
            ClientOverview,
            PlanningManager,
            Job,
            Technician,
            Contract,
            BCP,
            Booking,
            CreditCard,
            JalneNia,
            WebPortal,
            WebPortalCA,
            ClientPortal,
            SendSMS,
            ValetOverview,
            Import,
            RatingSMS,
            CYVARELBOOKINGSMS,
            SendEmailNotification,
            ContactUs,
            Dispatch,
            NewTaxInvoice,
            Invoice,
            HereMap,
            CCAPI,
            CCAPIEP,
            CONTRTR,
            EXCESSBOOKINGSMS,
            GSRBOOKINGS,
            EXCESSCYVARELBOOKINGSMS
        }
        
        public Section SectionType { get; set; }

        [ProtoMember(1)]
        public string Name { get; set; }
        [ProtoMember(2)]
        public string Value { get; set; }
        public const Int32 MaxNameLength = 64;
        public const Int32 MaxValueLength = 255;

        public String GetNameForDatabase()
        {
            // For example, Billing with Name "rate" gives "BILLING.RATE"; a null Name throws.
            return string.Format("{0}.{1}", SectionType.ToString().ToUpper(), Name.ToUpper());
        }
    }
}

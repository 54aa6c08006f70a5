/*
 * Declares the shared enumerations whose numeric values are used across the program.
 */
namespace JalneNia.CommonClasses
{
    public enum AccountTypeEnum
    {
        Controlled = 1,
        Registered = 2
    }

    public enum AddressOwnerEnum
    {
        Client = 1,
        Passenger = 2
    }

    public enum BookingEventTypeEnum
    {
        Wedding = 1
    }

    public enum BookingEmailReceiverEnum
    {
        Client = 0,
        Passenger = 1,
        Supplier = 2,
        Other = 3
    }

    /// <summary>
    /// New is 0, so an uninitialized BookingPaymentStatusEnum field equals New.
    /// </summary>
    public enum BookingPaymentStatusEnum
    {
        New = 0,
        NotCharged = 1,
        QuoteOnly = 2,
        PartialPaid = 3,
        FullPaid = 4,
        OverPaid = 5,
        PayLater = 6
    }

    public enum BookingPointTypeEnum
    {
        Pickup = 1,
        Drop = 2,
        Leg = 3
    }

    public enum BookingSearchTypeEnum
    {
        Simple = 0,
        Advanced = 1,
    }

    /// <summary>
    /// Numbering starts at 1, so default(BookingStatusEnum), which is 0, matches no named member.
    /// </summary>
    public enum BookingStatusEnum
    {
        New = 1,
        Unallocated = 2,
        Preallocated = 3,
        Queued = 4,
        Sent = 5,
        Accepted = 6,
        OnSite = 7,
        Proceed = 8,
        Completed = 9,
        Verified = 10,
        Invoiced = 11,
        Cancelled = 12,
        AdminVerified = 13
    }

    public enum BookingTypeEnum
    {
        B = 1,
        Q = 2,
        E = 3
    }

    /// <summary>
    /// The values skip 2, so casting 2 to this enum yields an unnamed value. Numbers must be kept
    /// as written, not renumbered.
    /// </summary>
    public enum BrandNameEnum
    {
        HCL = 1,
        CC = 3,
        CA = 4,
        CL = 5,
        GCL = 6,
        HALL = 7,
        HL = 8,
        LIM = 9,
        QD = 10,
        ETG = 11,
        Virgin = 12,
        SMARTCAR = 13,
        SKYLINK = 14,
        IMP = 15,
        BENSONS = 16
    }
}

/*
 * Defines a discount amount, flat or percentage, with an optional date window, and a Merge that
 * copies editable values from another Discount.
 */
using System;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class Discount : BaseClass
    {
        #region Regular Properties
        [ProtoMember(1)]
        public decimal Amount { get; set; }
        [ProtoMember(2)]
        public DateTime? ApplicableFrom { get; set; }
        [ProtoMember(3)]
        public DateTime? ApplicableTo { get; set; }
        [ProtoMember(4)]
        public bool IsPercentage { get; set; }
        [ProtoMember(5)]
        public string UserName { get; set; }
        #endregion Regular Properties

        #region BaseClass Implementation
        public override void Merge(BaseClass actualObject)
        {
            // Copies Code, Description, Amount, the date window, IsPercentage and IsActive but not
            // UserName, and does not call base.Merge; a null actualObject throws
            // NullReferenceException at the first read.
            Discount pDiscount = (Discount)actualObject;
            Code = pDiscount.Code;
            Description = pDiscount.Description;
            Amount = pDiscount.Amount;
            ApplicableFrom = pDiscount.ApplicableFrom;
            ApplicableTo = pDiscount.ApplicableTo;
            IsPercentage = pDiscount.IsPercentage;
            IsActive = pDiscount.IsActive;
        }
        #endregion BaseClass Implementation
    }
}

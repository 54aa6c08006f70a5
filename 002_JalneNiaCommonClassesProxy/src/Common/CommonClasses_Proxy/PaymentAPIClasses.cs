/*
 * Plain request type for an order payment call. It has no ProtoContract attribute, and price and
 * quantity are strings, so numbers must be formatted before they are assigned.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    #region Order/Pay Classes
    public class OrderRequestPay
    {
        public string price { get; set; }
        public string currency { get; set; }
        public string customID { get; set; }
        public string referenceID { get; set; }
        public string brandName { get; set; }
        public string quantity { get; set; }
        public string orderID { get; set; }
        public APIClient APIClient { get; set; }
        public int? paymentObject { get; set; }
    }
    #endregion
}

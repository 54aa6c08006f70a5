/*
 * Holds one client account row for a non-usage report as a protobuf-net contract, with account,
 * billing, contact and last-booking details plus an outstanding amount. The Port, Brand and
 * ContactTitle properties wrap private fields and copy the assigned object's Id into the matching
 * tagged Ref field. Those objects are not serialized, so after a round trip only the IDs arrive
 * and the objects read as null.
 */
#region Using Directives

using System;
using ProtoBuf;
using SLib.Logger;
using JalneNia.CommonClasses.Interface;



#endregion

namespace JalneNia.CommonClasses
{
    [ProtoContract]
	public class repNonUsage:BaseClass
	{
        private Port m_Port;
        private Brand m_Brand;
        private ContactTitle m_ContactTitle;


            [ProtoMember(1)]
public System.Nullable<long> RefPort { get; set; }

        [ProtoMember(2)]
public System.Nullable<long> RefBrand { get; set; }

        [ProtoMember(3)]
public System.String AccountNumber { get; set; }

        [ProtoMember(4)]
public System.String AccountName { get; set; }

        [ProtoMember(5)]
public System.Nullable<long> RefClientType { get; set; }

        [ProtoMember(6)]
public System.String BillingAddress1 { get; set; }

        [ProtoMember(7)]
public System.String BillingAddress2 { get; set; }

        [ProtoMember(8)]
public System.String BillingAddress3 { get; set; }

        [ProtoMember(9)]
public System.Nullable<System.DateTime> BookingLastDate { get; set; }

        [ProtoMember(10)]
public System.Nullable<long> RefContactTitle { get; set; }

        [ProtoMember(11)]
public System.String ContactName { get; set; }

        [ProtoMember(12)]
public System.String PhoneNo { get; set; }

        [ProtoMember(13)]
public System.String MobileNo { get; set; }

        [ProtoMember(14)]
public System.String Email { get; set; }

        /// <summary>
        /// Non-nullable, so an unset outstanding amount reads as 0.
        /// </summary>
        [ProtoMember(15)]
public double OutStanding { get; set; }
		#region Navigational
		public Port Port
		{
			get
			{
				return m_Port;
			}
			set
			{
				m_Port = value;
				// A null Port clears RefPort to null; assigning RefPort directly does not update
				// m_Port, so the two can disagree.
				RefPort = m_Port != null ? m_Port.Id : (long?)null;
			}
		}

		public Brand Brand
		{
			get
			{
				return m_Brand;
			}
			set
			{
				m_Brand = value;
				RefBrand = m_Brand != null ? m_Brand.Id : (long?)null;
			}
		}

		public ContactTitle ContactTitle
		{
			get
			{
				return m_ContactTitle;
			}
			set
			{
				m_ContactTitle = value;
				RefContactTitle = m_ContactTitle != null ? m_ContactTitle.Id : (long?)null;
			}
		}
		#endregion

        public repNonUsage()
        {
            
        }
	}
}

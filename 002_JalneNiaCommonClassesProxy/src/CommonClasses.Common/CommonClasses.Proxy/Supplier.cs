/*
 * Supplier is a protobuf-serialized record holding a supplier's address, contact details, active
 * period and bank account details. The Port and Suburb setters copy the linked object's Id into
 * RefPort and RefSuburb, and Suburb also fills SuburbName. Setting VehicleTypeDelimitedIDs
 * rebuilds AllowedVehicleTypes, a display string made from vehicle-type codes looked up in the
 * shared CommonCache. Merge copies every serialized field from another Supplier, then hands over
 * to base.Merge. The related lists and the Port and Suburb objects have no ProtoMember tag, so
 * only their ids travel.
 */
using System;
using System.Collections.Generic;

using SLib.WCF.Proxy;
using SLib;
using SLib.Global;


namespace JalneNia.CommonClasses
{
    [ProtoBuf.ProtoContractAttribute()]
    public class Supplier : BaseClass, IAddressData
    {
        /// <summary>
        /// This holds the '~'-separated vehicle-type ids that SetAllowedVehicleTypes parses, for
        /// example "3~7".
        /// </summary>
        private string m_VehicleTypeDelimitedIDs = null;
        private Port m_Port = null;
        private Suburb m_Suburb = null;

        /// <summary>
        /// This holds the cached, comma-joined codes for the ids above. It is empty when the cache
        /// had no vehicle-type list at the time it was built.
        /// </summary>
        private string m_AllowedVehicleTypes = null;

        [ProtoBuf.ProtoMemberAttribute(1)]
        public Nullable<long> RefPort { get; set; }

        [ProtoBuf.ProtoMemberAttribute(2)]
        public Nullable<long> RefSuburb { get; set; }

        [ProtoBuf.ProtoMemberAttribute(3)]
        public string AddressDescription { get; set; }

        [ProtoBuf.ProtoMemberAttribute(4)]
        public string AddressLine { get; set; }

        [ProtoBuf.ProtoMemberAttribute(5)]
        public double? Longitude { get; set; }

        [ProtoBuf.ProtoMemberAttribute(6)]
        public double? Latitude { get; set; }

        [ProtoBuf.ProtoMemberAttribute(7)]
        public string PhoneNo { get; set; }

        /// <summary>
        /// Every assignment rebuilds AllowedVehicleTypes, so it reads CommonCache each time.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(8)]
        public string VehicleTypeDelimitedIDs
        {
            get
            {
                return this.m_VehicleTypeDelimitedIDs;
            }
            set
            {
                this.m_VehicleTypeDelimitedIDs = value;
                this.SetAllowedVehicleTypes();
            }
        }

        [ProtoBuf.ProtoMemberAttribute(9)]
        public string SuburbName { get; set; }

        [ProtoBuf.ProtoMemberAttribute(10)]
        public string Email { get; set; }

        [ProtoBuf.ProtoMemberAttribute(11)]
        public bool IsInternational { get; set; }

        [ProtoBuf.ProtoMemberAttribute(12)]
        public bool IsPrimary { get; set; }

        [ProtoBuf.ProtoMemberAttribute(13)]
        public DateTime? ActiveStartDate { get; set; }

        [ProtoBuf.ProtoMemberAttribute(14)]
        public DateTime? ActiveEndDate { get; set; }

        [ProtoBuf.ProtoMemberAttribute(15)]
        public string AbnNumber { get; set; }

        [ProtoBuf.ProtoMemberAttribute(16)]
        public long? SupplierBankAccountId { get; set; }

        [ProtoBuf.ProtoMemberAttribute(17)]
        public string SupplierBankAccountBSB { get; set; }

        [ProtoBuf.ProtoMemberAttribute(18)]
        public string SupplierBankAccountAccountName { get; set; }

        [ProtoBuf.ProtoMemberAttribute(19)]
        public string SupplierBankAccountAccountNumber { get; set; }

        [ProtoBuf.ProtoMemberAttribute(20)]
        public bool IsBankDetailsModified { get; set; }

        /// <summary>
        /// Only null values become "N/A"; an empty string prints as empty. For example, a null
        /// account number gives "Ac#: N/A, BSB: 123, AcName: Acme".
        /// </summary>
        public string FormattedBankDetails { get { return $"Ac#: {this.SupplierBankAccountAccountNumber ?? "N/A"}, BSB: {this.SupplierBankAccountBSB ?? "N/A"}, AcName: {this.SupplierBankAccountAccountName ?? "N/A"}"; } }

        public override void Merge(BaseClass actualObject)
        {
            // The cast throws InvalidCastException if actualObject is not a Supplier.
            Supplier supplier = (Supplier)actualObject;

            // These setters run first and set RefPort, RefSuburb and SuburbName from the source's
            // objects. The next two lines then overwrite the refs with the source's raw values, so
            // a source that has ids but no loaded objects still passes its ids on. SuburbName is
            // copied only through the Suburb setter.
            this.Port = supplier.Port;
            this.Suburb = supplier.Suburb;

            this.RefPort                = supplier.RefPort;
            this.RefSuburb              = supplier.RefSuburb;
            this.AddressDescription     = supplier.AddressDescription;
            this.AddressLine            = supplier.AddressLine;
            this.Longitude              = supplier.Longitude;
            this.Latitude               = supplier.Latitude;
            this.PhoneNo                = supplier.PhoneNo;
            // Assigning through the property also rebuilds AllowedVehicleTypes.
            this.VehicleTypeDelimitedIDs= supplier.VehicleTypeDelimitedIDs;
            this.Email                  = supplier.Email;
            this.IsInternational        = supplier.IsInternational;
            this.IsPrimary              = supplier.IsPrimary;
            this.ActiveStartDate        = supplier.ActiveStartDate;
            this.ActiveEndDate          = supplier.ActiveEndDate;
            this.AbnNumber              = supplier.AbnNumber;
            this.SupplierBankAccountId  = supplier.SupplierBankAccountId;
            this.SupplierBankAccountBSB = supplier.SupplierBankAccountBSB;
            this.SupplierBankAccountAccountName   = supplier.SupplierBankAccountAccountName;
            this.SupplierBankAccountAccountNumber = supplier.SupplierBankAccountAccountNumber;
            this.IsBankDetailsModified  = supplier.IsBankDetailsModified;

            base.Merge(actualObject);
        }


        /// <summary>
        /// These lists are neither serialized nor copied by Merge.
        /// </summary>
        public List<VehicleType> VehicleTypeList { get; set; }
        public List<Vehicle> VehicleList { get; set; }
        public List<Chauffeur> ChauffeurList { get; set; }
        public List<Contact> ContactList { get; set; }


        public Port Port
        {
            get
            {
                return this.m_Port;
            }
            set
            {
                this.m_Port = value;
                // A null port also clears RefPort.
                this.RefPort = this.m_Port?.Id;
            }
        }

        public Suburb Suburb
        {
            get
            {
                return this.m_Suburb;
            }

            set
            {
                this.m_Suburb = value;
                this.RefSuburb = this.m_Suburb?.Id;
                // A null suburb sets SuburbName to an empty string, not to null.
                this.SuburbName = this.m_Suburb == null ? string.Empty : this.m_Suburb.Description;
            }
        }

        public string AllowedVehicleTypes
        {
            get
            {
                // The string is filled lazily when it is empty but ids exist, for example when the
                // cache was null at the time the ids were set. The lookup is retried on each read
                // until it yields text.
                if(string.IsNullOrEmpty(this.m_AllowedVehicleTypes) && !string.IsNullOrEmpty(this.VehicleTypeDelimitedIDs))
                {
                    this.SetAllowedVehicleTypes();
                }
                return this.m_AllowedVehicleTypes;
            }
        }

        /// <summary>
        /// The method resets the string to empty and stops if the cache has no list. Otherwise it
        /// joins each id's Code with ", ". For example, "3~7" with codes "SED" and "VAN" gives
        /// "SED, VAN".
        /// </summary>
        private void SetAllowedVehicleTypes()
        {
            TDList<VehicleType> vehicleTypeList = CommonCache.GetInstance().VehicleTypeList;

            this.m_AllowedVehicleTypes = string.Empty;

            if (vehicleTypeList == null)
                return;

            foreach (long id in GlobalTools.GetInt64Array(this.VehicleTypeDelimitedIDs, '~'))
                this.m_AllowedVehicleTypes += (string.IsNullOrEmpty(this.m_AllowedVehicleTypes) ? string.Empty : ", ") + vehicleTypeList.GetById(id).Code;
        }
    }
}

/*
 * Holds a contractor record serialised with protobuf-net, where each ProtoMember number is the
 * field's wire tag, so renumbering breaks data written with the old tags. Port and Brand keep a
 * cached object next to a nullable key: setting either property also rewrites RefPort or RefBrand
 * from the object's Id, or to null when the object is null. Merge copies another Contractor's
 * state onto this instance and then lets BaseClass.Merge handle the shared fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class Contractor : BaseClass
    {
        #region Member Variables
        /// <summary>
        /// Cached related objects, not serialised; after deserialisation only RefPort and RefBrand
        /// carry the links, and these fields stay null until assigned or merged.
        /// </summary>
        private Port m_Port;
        private Brand m_Brand;
        #endregion

        #region Class Properties
        [ProtoMember(1)]
        public long? RefPort { get; set; }
        [ProtoMember(2)]
        public long? RefBrand { get; set; }
        [ProtoMember(3)]
        public DateTime? StartDate { get; set; }
        [ProtoMember(4)]
        public DateTime? EndDate { get; set; }
        [ProtoMember(5)]
        public string ChequeName { get; set; }
        [ProtoMember(6)]
        public string ABN { get; set; }
        [ProtoMember(7)]
        public int? PayPercent { get; set; }
        [ProtoMember(8)]
        public string PhoneNo { get; set; }
        [ProtoMember(9)]
        public string PostAddressLine1 { get; set; }
        [ProtoMember(10)]
        public string PostAddressLine2 { get; set; }
        [ProtoMember(11)]
        public decimal TelematrixFee { get; set; }
        [ProtoMember(12)]
        public string Email { get; set; }
        [ProtoMember(13)]
        public bool ComputeContractorPay { get; set; }
        [ProtoMember(14)]
        public string AdminCode { get; set; }
        [ProtoMember(15)]
        public string BSBNumber { get; set; }
        [ProtoMember(16)]
        public string ContractorAccountNumber { get; set; }
        [ProtoMember(17)]
        public bool ShowBooking { get; set; }
        [ProtoMember(18)]
        public bool IsEDocsSigned { get; set; }
        [ProtoMember(19)]
        public bool IsBankDetailsModified { get; set; }
        [ProtoMember(20)]
        public long? RefContractorBankAccount { get; set; }
        [ProtoMember(21)]
        public long? RefSuburb { get; set; }
        #endregion

        #region Public Method
        /// <summary>
        /// Throws InvalidCastException if actualObject is not a Contractor. Brand goes through its
        /// setter, which derives RefBrand from the source's Brand, and RefBrand is then copied
        /// directly, so the source's key wins if it disagrees with its Brand object.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            var refObject = (Contractor)actualObject;
            Brand = refObject.Brand;

            RefPort = refObject.RefPort;
            RefBrand = refObject.RefBrand;
            StartDate = refObject.StartDate;
            EndDate = refObject.EndDate;
            ChequeName = refObject.ChequeName;
            ABN = refObject.ABN;
            PayPercent = refObject.PayPercent;
            PhoneNo = refObject.PhoneNo;
            PostAddressLine1 = refObject.PostAddressLine1;
            PostAddressLine2 = refObject.PostAddressLine2;
            TelematrixFee = refObject.TelematrixFee;
            Email = refObject.Email;
            ComputeContractorPay = refObject.ComputeContractorPay;
            // Writes the field, not the Port setter, so RefPort keeps the value copied above
            // instead of being derived from the Port's Id.
            m_Port = refObject.Port;
            AdminCode = refObject.AdminCode;
            BSBNumber = refObject.BSBNumber;
            ContractorAccountNumber = refObject.ContractorAccountNumber;
            // ShowBooking, IsBankDetailsModified, RefContractorBankAccount and RefSuburb are not
            // copied here and keep this instance's values.
            IsEDocsSigned = refObject.IsEDocsSigned;

            base.Merge(actualObject);
        }
        #endregion

        #region Properties
        public Port Port
        {
            get
            {
                return m_Port;
            }
            set
            {
                m_Port = value;
                // Null-conditional, so assigning a null Port, or a Port whose Id is null, sets
                // RefPort to null instead of throwing.
                RefPort = m_Port ?.Id;
            }
        }

        /// <summary>
        /// Not serialised; these lists are null until something assigns them.
        /// </summary>
        public List<Vehicle> VehicleList
        {
            get;
            set;
        }

        public List<Chauffeur> ChauffeurList
        {
            get;
            set;
        }

        public List<Contact> ContactList
        {
            get;
            set;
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
                RefBrand = m_Brand ?.Id;
            }
        }
        #endregion
    }
}

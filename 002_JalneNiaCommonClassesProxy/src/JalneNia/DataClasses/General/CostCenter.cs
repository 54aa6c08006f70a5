/*
 * Describes a cost center by its client and two organisation levels, each held as an id plus code
 * and description text, all serialized through protobuf-net. Merge copies every one of these
 * fields from another CostCenter and then hands off to BaseClass.Merge.
 */
namespace JalneNia.CommonClasses
{
    [ProtoBuf.ProtoContract]
    public class CostCenter : BaseClass
    {
        #region PropertyList

        [ProtoBuf.ProtoMember(1)]
        public long? RefClient { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public long? RefOrganisation1 { get; set; }

        [ProtoBuf.ProtoMember(3)]
        public long? RefOrganisation2 { get; set; }

        [ProtoBuf.ProtoMember(4)]
        public string Organisation1Code { get; set; }

        [ProtoBuf.ProtoMember(5)]
        public string Organisation1Description { get; set; }

        [ProtoBuf.ProtoMember(6)]
        public string Organisation2Code { get; set; }

        [ProtoBuf.ProtoMember(7)]
        public string Organisation2Description { get; set; }

        [ProtoBuf.ProtoMember(8)]
        public string ClientDescription { get; set; }

        [ProtoBuf.ProtoMember(9)]
        public string ClientAccountNo { get; set; }

    
        #endregion

        /// <summary>
        /// Builds "Code - Description" from the inherited Code and Description; with both null it
        /// returns " - ". This property is not serialized.
        /// </summary>
        public string FullDescription
        {
            get
            {
                return $"{Code} - {Description}";
            }
        }

        public override void Merge(BaseClass actualObject)
        {
            // Throws InvalidCastException when given another BaseClass type.
            CostCenter objectToMerge = (CostCenter)actualObject;
            this.RefClient = objectToMerge.RefClient;
            this.RefOrganisation1 = objectToMerge.RefOrganisation1;
            this.RefOrganisation2 = objectToMerge.RefOrganisation2;
            this.Organisation1Code = objectToMerge.Organisation1Code;
            this.Organisation1Description = objectToMerge.Organisation1Description;
            this.Organisation2Code = objectToMerge.Organisation2Code;
            this.Organisation2Description = objectToMerge.Organisation2Description;
            this.ClientDescription = objectToMerge.ClientDescription;
            this.ClientAccountNo = objectToMerge.ClientAccountNo;
            base.Merge(actualObject);
        }
    }
}

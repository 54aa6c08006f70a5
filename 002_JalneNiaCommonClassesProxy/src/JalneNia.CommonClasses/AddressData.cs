/*
 * Holds a postal address with optional coordinates and serializes it with protobuf-net through
 * members 1 to 11. Prefix, StreetNumber, StreetName, StreetType, Probability, DisplayAddress and
 * HiddenAddress carry no ProtoMember, so they are not written to the wire. Read-only properties
 * derive a resolved flag, an empty flag and two one-line strings from the serialized fields. Merge
 * overwrites the serialized fields from another instance and then runs BaseClass.Merge for the
 * shared fields. Copy returns a shallow clone.
 */
namespace JalneNia.CommonClasses
{
    using pb = global::ProtoBuf;
    using System;

	[pb::ProtoContract()]
    public class AddressData : BaseClass, IAddressData
    {
        public string Prefix { get; set; }
        public string StreetNumber { get; set; }
        public string StreetName { get; set; }
        public string StreetType { get; set; }
        public int Probability { get; set; }

        [pb::ProtoMember(1)]
        public long? RefSuburb { get; set; }

        [pb::ProtoMember(2)]
        public long? RefState { get; set; }

        [pb::ProtoMember(3)]
        public string AddressDescription { get; set; }

        [pb::ProtoMember(4)]
        public string AddressLine { get; set; }

        [pb::ProtoMember(5)]
        public string Suburb { get; set; }

        [pb::ProtoMember(6)]
        public string State { get; set; }

        [pb::ProtoMember(7)]
        public string Country { get; set; }

        [pb::ProtoMember(8)]
        public string PostCode { get; set; }

        [pb::ProtoMember(9)]
        public Double? Longitude { get; set; }

        [pb::ProtoMember(10)]
        public Double? Latitude { get; set; }
                
        [pb::ProtoMember(11)]
        public string OwnerDescription { get; set; }

        public string DisplayAddress { get; set; }

        public string HiddenAddress { get; set; }
        

        /// <summary>
        /// True only when both coordinates are present and neither is exactly zero, so Longitude
        /// 151.2 with Latitude 0 counts as unresolved.
        /// </summary>
        public bool IsResolved
        {
            get
            {
                return this.Longitude.HasValue && !this.Longitude.Value.Equals(0) &&
                     this.Latitude.HasValue && !this.Latitude.Value.Equals(0);
            }
        }

        public AddressData()
        {
        }

		/// <summary>
		/// Looks only at AddressLine, Suburb and State, so an address holding just a PostCode or
		/// Country still counts as empty.
		/// </summary>
		public bool IsEmpty
		{
			get
			{
			   return 
				   string.IsNullOrEmpty(AddressLine) 
				   && string.IsNullOrEmpty(Suburb) 
				   && string.IsNullOrEmpty(State);
			}
		}

		public string AddressForResolveToString
        {
            get
            {
                string lstr_ret;
                // Each part is trimmed and a missing part becomes empty, but all three separators
                // stay. AddressLine "1 Main St", Suburb null, State "NSW" and PostCode "2000"
                // gives "1 Main St  NSW 2000", with a double space. The result itself is not
                // trimmed.
                lstr_ret = string.Format("{0} {1} {2} {3}",
                    string.IsNullOrEmpty(AddressLine) ? string.Empty : AddressLine.Trim(),
                    string.IsNullOrEmpty(Suburb) ? string.Empty : Suburb.Trim(),
                    string.IsNullOrEmpty(State) ? string.Empty : State.Trim(),
                    string.IsNullOrEmpty(this.PostCode) ? string.Empty : this.PostCode.Trim());
                return lstr_ret;
            }
        }

        public string AddressToString
        {
            get
            {
                string lstr_ret;
                // Each present part gets a trailing space, and the final Trim removes the last
                // one. Parts are not trimmed one by one, so padding inside a part is kept.
                lstr_ret = string.Format("{0}{1}{2}{3}{4}",
                    string.IsNullOrEmpty(AddressLine) ? string.Empty : AddressLine + " ",
                    string.IsNullOrEmpty(this.Suburb) ? string.Empty : this.Suburb + " ",
                    string.IsNullOrEmpty(this.State) ? string.Empty : this.State + " ",
                    string.IsNullOrEmpty(PostCode) ? string.Empty : PostCode + " ", 
                    string.IsNullOrEmpty(this.Country) ? string.Empty : this.Country)
					.Trim();
                return lstr_ret;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException for anything that is not an AddressData.
        /// OwnerDescription and the members that are not serialized keep their current values.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            var o = (AddressData)actualObject;
            this.RefSuburb = o.RefSuburb;
            this.RefState = o.RefState;
            this.AddressDescription = o.AddressDescription;
			this.AddressLine = o.AddressLine;
            this.Suburb = o.Suburb;
            this.State = o.State;
            this.Country = o.Country;
            this.PostCode = o.PostCode;
            this.Longitude = o.Longitude;
            this.Latitude = o.Latitude;
            base.Merge(o);
        }

        public AddressData Copy()
        {
            AddressData copy;
            // MemberwiseClone copies field by field. The members are strings and value types, so
            // changing a property on the copy does not touch the original.
            copy = (AddressData)MemberwiseClone();
            return copy;
        }
    }
}

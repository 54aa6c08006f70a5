/*
 * Holds one address as separate parts, plus coordinates and a Probability score, with no
 * serialization attributes, and builds a single-line text form on demand.
 */
using System;
using System.Text;

namespace JalneNia.CommonClasses
{
    public class Address
    {
        public long? Id { get; set; }
        public string Prefix { get; set; }
        public string StreetNumber { get; set; }
        public string StreetName { get; set; }
        public string StreetType { get; set; }
        public string Suburb { get; set; }
        public string State { get; set; }
        public string PostCode { get; set; }
        public string Country { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public int Probability { get; set; }
        /// <summary>
        /// Recomputed on every read. Each non-empty part from Prefix through PostCode is appended
        /// in fixed order with a trailing space, and Trim drops the last space. Country, Latitude,
        /// Longitude and Probability are left out. Example: StreetNumber "5", StreetName "X",
        /// Suburb "Y" and the rest null gives "5 X Y"; all parts empty gives "". A part made only
        /// of spaces passes IsNullOrEmpty, so it adds extra inner spaces.
        /// </summary>
        public string FullAddress
        {
            get
            {
                StringBuilder val = new StringBuilder();
                if (!String.IsNullOrEmpty(Prefix))
                {
                    val.Append(Prefix);
                    val.Append(' ');
                }
                if (!String.IsNullOrEmpty(StreetNumber))
                {
                    val.Append(StreetNumber);
                    val.Append(' ');
                }
                if (!String.IsNullOrEmpty(StreetName))
                {
                    val.Append(StreetName);
                    val.Append(' ');
                }
                if (!String.IsNullOrEmpty(StreetType))
                {
                    val.Append(StreetType);
                    val.Append(' ');
                }
                if (!String.IsNullOrEmpty(Suburb))
                {
                    val.Append(Suburb);
                    val.Append(' ');
                }
                if (!String.IsNullOrEmpty(State))
                {
                    val.Append(State);
                    val.Append(' ');
                }
                if (!String.IsNullOrEmpty(PostCode))
                {
                    val.Append(PostCode);
                    val.Append(' ');
                }
                return val.ToString().Trim();
            }
        }

    }
}

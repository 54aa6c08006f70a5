/*
 * Protobuf data contract for a message between a user and a chauffeur, tied to a vehicle and
 * optionally to a booking and a port. It implements IIdCode directly rather than deriving from
 * BaseClass. The unserialized Vehicle and Chauffeur objects feed display properties that choose
 * sender and recipient according to ChauffeurMessageFlag.
 */
using ProtoBuf;
using SLib;
using System;
using JalneNia.CommonClasses.NonProxyObjects;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class Message : IIdCode
    {
        [ProtoMember(1)]
        public long? Id { get; set; }

        /// <summary>
        /// Always null, so a message is identified by Id alone.
        /// </summary>
        public string Code
        {
            get { return null; }
        }

        [ProtoMember(2)]
        public long RefUser { get; set; }

        [ProtoMember(3)]
        public long RefChauffeur { get; set; }

        [ProtoMember(4)]
        public DateTime MessageDate { get; set; }

        [ProtoMember(5)]
        public string MessageText { get; set; }

        [ProtoMember(6)]
        public bool ChauffeurMessageFlag { get; set; }

        [ProtoMember(7)]
        public string CreatedBy { get; set; }

        [ProtoMember(8)]
        public long RefVehicle { get; set; }

        [ProtoMember(9)]
        public long? RefBookingCurrent { get; set; }

        [ProtoMember(10)]
        public string BookingNumber { get; set; }

        [ProtoMember(11)]
        public long? RefPort { get; set; }

        [ProtoMember(12)]
        public bool IsRead { get; set; }

        [ProtoMember(13)]
        public string ReadBy { get; set; }

        // Non-ProtoMember properties. Please do not add [ProtoMember] headers to this part.

        public Vehicle Vehicle { get; set; }

        public Port Port { get; set; }

        public string VehicleCode
        {
            // Formatting through {0} turns a null Code into an empty string before Trim, so the
            // result is never null.
            get { return Vehicle == null ? string.Empty : string.Format("{0}", Vehicle.Code).Trim(); }
        }

        public Chauffeur Chauffeur { get; set; }

        public string ChauffeurName
        {
            // Trim removes the leftover space when either name part is null or empty.
            get { return Chauffeur == null ? string.Empty : string.Format("{0} {1}", Chauffeur.FirstName, Chauffeur.LastName).Trim(); }
        }

        /// <summary>
        /// When ChauffeurMessageFlag is true, the vehicle is the sender and the recipient is blank;
        /// otherwise CreatedBy is the sender and the vehicle is the recipient. From and To apply
        /// the same rule using the chauffeur's name.
        /// </summary>
        public string VehicleFrom
        {
            get { return ChauffeurMessageFlag ? VehicleCode : CreatedBy; }
        }

        public string VehicleTo
        {
            get { return ChauffeurMessageFlag ? string.Empty : VehicleCode; }
        }

        public string From
        {
            get { return ChauffeurMessageFlag ? ChauffeurName : CreatedBy; }
        }

        public string To
        {
            get { return ChauffeurMessageFlag ? string.Empty : ChauffeurName; }
        }

        public string FormattedMessageDate
        {
            // The fixed culture keeps the slash and colon separators whatever the machine's
            // culture is, giving day/month/two-digit year and 24-hour time.
            get { return string.Format(new System.Globalization.CultureInfo("en-Us"), "{0:dd/MM/yy HH:mm}", MessageDate); }
        }
    }
}

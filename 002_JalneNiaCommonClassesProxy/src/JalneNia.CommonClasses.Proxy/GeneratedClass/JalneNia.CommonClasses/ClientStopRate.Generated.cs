/*
 * Pairs a client id and a vehicle type id with an optional rate and default rate for protobuf
 * transport. The Client and VehicleType setters reject null objects and objects without an id,
 * then copy the id into the matching Ref property. An accepted object therefore agrees with its id
 * at the moment of assignment.
 */
using System;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract()]
    public class ClientStopRate : BaseClass
    {
        #region Properties

        /// <summary>
        /// The id is non-nullable, so an unset reference reads as 0.
        /// </summary>
        [ProtoMember(1)]
        public long RefClient
        {
            get;
            set;
        }
        [ProtoMember(2)]
        public long RefVehicleType
        {
            get;
            set;
        }
        [ProtoMember(3)]
        public decimal? Rate
        {
            get;
            set;
        }
        [ProtoMember(4)]
        public decimal? DefaultRate
        {
            get;
            set;
        }

        public VehicleType VehicleType
        {
            get => this.m_VehicleType;
            set
            {
                if (value == null)
                {
                    // Thrown before any field changes, so a rejected assignment leaves both the
                    // object and its id untouched.
                    throw new NullReferenceException("VehicleType can't be null.");
                }

                if (!value.Id.HasValue)
                {
                    throw new InvalidOperationException("VehicleType must have an ID.");
                }

                this.m_VehicleType = value;
                // HasValue was checked above, so Id.Value cannot throw here.
                this.RefVehicleType = this.m_VehicleType.Id.Value;
            }
        }

        public Client Client
        {
            get => this.m_Client;
            set
            {
                if (value == null)
                {
                    throw new NullReferenceException("Client can't be null.");
                }

                if (!value.Id.HasValue)
                {
                    throw new InvalidOperationException("Client must have an ID.");
                }

                this.m_Client = value;
                this.RefClient = this.m_Client.Id.Value;
            }
        }

        private VehicleType m_VehicleType;
        private Client m_Client;
        #endregion
    }
}

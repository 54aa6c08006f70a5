/*
 * StopRate holds a rate amount for a port and, optionally, a vehicle type. The Port setter
 * requires a port with an Id and copies it into RefPort. The VehicleType setter accepts null and
 * then clears RefVehicleType. Merge assigns both through their setters, copies Rate, then calls
 * base.Merge.
 */
using System;
using SLib.WCF.Proxy;

namespace JalneNia.CommonClasses
{
    [ProtoBuf.ProtoContractAttribute()]
    public class StopRate : BaseClass
    {
        private Port m_Port = null;
        private VehicleType m_VehicleType = null;

        [ProtoBuf.ProtoMemberAttribute(1)]
        public long RefPort { get; set; }

        [ProtoBuf.ProtoMemberAttribute(2)]
        public long? RefVehicleType { get; set; }

        [ProtoBuf.ProtoMemberAttribute(3)]
        public decimal Rate { get; set; }

        public Port Port
        {
            get
            {
                return this.m_Port;
            }
            set
            {
                // A null port throws NullReferenceException and an id-less port throws
                // InvalidOperationException, leaving RefPort unchanged.
                if (value == null) throw new NullReferenceException("Port can't be null.");
                if (!value.Id.HasValue) throw new InvalidOperationException("Port must have an ID.");

                this.m_Port = value;
                this.RefPort = this.m_Port.Id.Value;
            }
        }
        public VehicleType VehicleType
        {
            get
            {
                return this.m_VehicleType;
            }
            set
            {
                this.m_VehicleType = value;
                this.RefVehicleType = this.m_VehicleType?.Id;
            }
        }


        public override void Merge(BaseClass actualObject)
        {
            StopRate stopRate = (StopRate)actualObject;
            
            // Merging from a source whose Port is null throws here, before VehicleType and Rate
            // are copied.
            this.Port = stopRate.Port;
            this.VehicleType = stopRate.VehicleType;
            this.Rate = stopRate.Rate;
            
            base.Merge(actualObject);
        }
    }
}

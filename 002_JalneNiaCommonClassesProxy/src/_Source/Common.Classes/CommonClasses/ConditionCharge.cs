/*
 * Holds one condition charge: a rate tied to two suburbs and a vehicle type, with optional port,
 * midnight surcharge, contractor pay and waiting-time settings, all serialised with protobuf-net.
 * Related objects are cached in fields next to their keys. The ConditionChargeSet, VehicleType,
 * Suburb1 and Suburb2 setters copy the object's Id into a non-nullable key, while Port uses a
 * nullable one. Merge copies every serialised field and the cached objects from another instance,
 * then calls BaseClass.Merge.
 */
using SLib;
using System;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class ConditionCharge : BaseClass, IIsSelected
    {
        #region Fields
            /// <summary>
            /// Not serialised; after deserialisation only the Ref keys are set, and these objects
            /// stay null until assigned or merged.
            /// </summary>
            private ConditionChargeSet m_ConditionChargeSet;
            private VehicleType m_VehicleType;
            private Suburb m_Suburb1;
            private Suburb m_Suburb2;
            private Port m_Port;
        #endregion

        #region Public Properties
            [ProtoMember(1)]
            public long RefConditionChargeSet { get; set; }
            [ProtoMember(2)]
            public long RefSuburb1 { get; set; }
            [ProtoMember(3)]
            public long RefSuburb2 { get; set; }
            [ProtoMember(4)]
            public long RefVehicleType { get; set; }
            [ProtoMember(5)]
            public decimal Rate { get; set; }
            [ProtoMember(6)]
            public long RefUser { get; set; }
            [ProtoMember(7)]
            public string UserName { get; set; }
            [ProtoMember(8)]
            public bool MidnightFlag { get; set; }
            [ProtoMember(9)]
            public DateTime? MidnightStartTime { get; set; }
            [ProtoMember(10)]
            public DateTime? MidnightFinishTime { get; set; }
            [ProtoMember(11)]
            public int? MidnightSurcharge { get; set; }
            [ProtoMember(12)]
            public decimal? MidnightFlatRate { get; set; }
            [ProtoMember(13)]
            public decimal? ContractorPayAmount { get; set; }
            [ProtoMember(14)]
            public DateTime? ContractorStartTime { get; set; }
            [ProtoMember(15)]
            public DateTime? ContractorEndTime { get; set; }
            [ProtoMember(16)]
            public decimal? ContractorPayAmount2 { get; set; }
            [ProtoMember(17)]
            public long? RefPort { get; set; }
            /// <summary>
            /// No property here derives this key from an object, so it is filled only by
            /// deserialisation, direct assignment or Merge.
            /// </summary>
            [ProtoMember(18)]
            public long RefConditionChargeKey { get; set; }
            [ProtoMember(19)]
            public int? InternationalWaitingTime { get; set; }
            [ProtoMember(20)]
            public int? DomesticWaitingTime { get; set; }
            [ProtoMember(21)]
            public int? PierWaitingTime { get; set; }
            [ProtoMember(22)]
            public int? OtherWaitingTime { get; set; }
            [ProtoMember(23)]
            public decimal? WaitingTimeRate { get; set; }
        #endregion

        #region Property
            public ConditionChargeSet ConditionChargeSet
            {
                get { return m_ConditionChargeSet; }
                set
                {
                    m_ConditionChargeSet = value;
                    // Requires a set with an Id: a null set throws NullReferenceException and a
                    // missing Id throws InvalidOperationException.
                    RefConditionChargeSet = m_ConditionChargeSet.Id.Value;
                }
            }

            public VehicleType VehicleType
            {
                get { return m_VehicleType; }
                set
                {
                    m_VehicleType = value;
                    // Same rule as ConditionChargeSet: the vehicle type must be non-null and have
                    // an Id. Suburb1 and Suburb2 below work the same way.
                    RefVehicleType = m_VehicleType.Id.Value;
                }
            }

            public Suburb Suburb1
            {
                get { return m_Suburb1; }
                set
                {
                    m_Suburb1 = value;
                    RefSuburb1 = m_Suburb1.Id.Value;
                }
            }
            public Suburb Suburb2
            {
                get { return m_Suburb2; }
                set
                {
                    m_Suburb2 = value;
                    RefSuburb2 = m_Suburb2.Id.Value;
                }
            }
            public Port Port
            {
                get { return m_Port; }
                set
                {
                    m_Port = value;
                    // Unlike the other links, Port is optional: null clears RefPort.
                    RefPort = m_Port ?.Id;
                }
            }
            
            /// <summary>
            /// IsUpdated and IsSelected are not ProtoMembers, so they are local state and Merge
            /// leaves them unchanged.
            /// </summary>
            public bool IsUpdated { get; set; }

            public bool IsSelected { get; set; }
        #endregion

        #region Methods
            /// <summary>
            /// Throws InvalidCastException if actualObject is not a ConditionCharge.
            /// </summary>
            public override void Merge(BaseClass actualObject)
            {
                var refObject = (ConditionCharge)actualObject;

                // Writes the fields directly and skips the setters, so null cached objects from
                // the source are accepted without throwing, and the keys come only from the Ref
                // assignments below.
                m_VehicleType = refObject.VehicleType;
                m_ConditionChargeSet = refObject.ConditionChargeSet;
                m_Suburb1 = refObject.Suburb1;
                m_Suburb2 = refObject.Suburb2;
                m_Port = refObject.Port;
                RefPort = refObject.RefPort;
                RefConditionChargeKey = refObject.RefConditionChargeKey;
                RefConditionChargeSet = refObject.RefConditionChargeSet;
                RefSuburb1 = refObject.RefSuburb1;
                RefSuburb2 = refObject.RefSuburb2;
                RefVehicleType = refObject.RefVehicleType;
                RefUser = refObject.RefUser;
                Rate = refObject.Rate;
                UserName = refObject.UserName;
                MidnightFlag = refObject.MidnightFlag;
                MidnightStartTime = refObject.MidnightStartTime;
                MidnightFinishTime = refObject.MidnightFinishTime;
                MidnightSurcharge = refObject.MidnightSurcharge;
                MidnightFlatRate = refObject.MidnightFlatRate;
                ContractorPayAmount = refObject.ContractorPayAmount;
                ContractorStartTime = refObject.ContractorStartTime;
                ContractorEndTime = refObject.ContractorEndTime;
                ContractorPayAmount2 = refObject.ContractorPayAmount2;
                WaitingTimeRate = refObject.WaitingTimeRate;
                InternationalWaitingTime = refObject.InternationalWaitingTime;
                DomesticWaitingTime = refObject.DomesticWaitingTime;
                PierWaitingTime = refObject.PierWaitingTime;
                OtherWaitingTime = refObject.OtherWaitingTime;

                base.Merge(actualObject);
            }
        #endregion
    }
}

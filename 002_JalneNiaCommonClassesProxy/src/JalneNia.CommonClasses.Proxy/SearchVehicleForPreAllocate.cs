/*
 * Request carrying a filter for vehicles to pre-allocate. The reply returns a VehicleList under
 * tag 1 and a ChauffeurList under tag 2 in one response.
 */
using SLib.Logger;
using SLib.WCF.DataProvider;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace JalneNia.WCF.DataProvider
{
    using ProtoBuf;
    using JalneNia.CommonClasses;

    [DataContract]
    public class SearchVehicleForPreAllocate : DataExchangeContract
    {
        [ProtoMember(1)]
        public SearchVehicleForPreAllocateFilterObject FilterObject
        {
            get;
            set;
        }

        [ProtoContract]
        public class OutputData : OutputDataA
        {
            [ProtoMember(1)]
            public List<Vehicle> VehicleList
            {
                get;
                set;
            }
            /// <summary>
            /// Sent as a separate tagged list, so a receiver reads vehicles and chauffeurs
            /// independently of each other.
            /// </summary>
            [ProtoMember(2)]
            public List<Chauffeur> ChauffeurList
            {
                get;
                set;
            }
        }
    }
}

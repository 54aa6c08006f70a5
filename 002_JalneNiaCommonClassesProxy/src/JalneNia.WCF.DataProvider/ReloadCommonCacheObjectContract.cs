/*
 * Defines the request and reply for one service exchange. The request names a CachedTableEnum
 * table, an ObjectId and a ReloadFromDbOnly flag. The nested OutputData returns one object typed
 * as BaseClass.
 */
using System;
using SLib.WCF.DataProvider;
using System.Runtime.Serialization;
using JalneNia.CommonClasses;

using ProtoBuf;

namespace JalneNia.WCF.DataProvider
{
	[DataContract]
	public class ReloadCommonCacheObjectContract : DataExchangeContract
	{
		#region Input Data
		
		/// <summary>
		/// Table is an enum, so protobuf-net sends its numeric value. Renumbering CachedTableEnum
		/// members changes what an older peer reads.
		/// </summary>
		[ProtoMember(1)]
		public CachedTableEnum Table { get; set; }

        [ProtoMember(2)]
        public long ObjectId { get; set; }

        [ProtoMember(3)]
        public bool ReloadFromDbOnly { get; set; }
		#endregion
		
		#region Output Data
		
		[ProtoContract]
		public class OutputData : OutputDataA
		{
			[ProtoMember(1)]
            public BaseClass Object { get; set; }
        }
		
		#endregion
	}
}

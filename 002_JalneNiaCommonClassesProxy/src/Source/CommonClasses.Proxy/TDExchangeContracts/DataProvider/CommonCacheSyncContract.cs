/*
 * Merges a batch of changed cache rows into the cache returned by CommonCache.GetInstance(). For
 * each table key, DoExecuteCommand finds the cached list, replaces each item by Id or adds it when
 * no match is found, and logs which one happened. It also raises MaxUpdateDate to the newest
 * UpdatedOn it sees.
 */
using System.ServiceModel;
using System.ComponentModel;
using System;
using System.Runtime.Serialization;
using ProtoBuf;
using System.Collections.Generic;
using JalneNia.CommonClasses;

namespace JalneNia.WCF.DataProvider
{
	/// <summary>
	/// Auto Generated. CommonCacheSyncClient ExchangeContract.
	/// </summary>
	
	[DataContract()]
	public class CommonCacheSyncContract
	{
		/// <summary>
		/// Has no ProtoMember, so it is not serialized. DoExecuteCommand only raises it and never
		/// resets it.
		/// </summary>
		public DateTime? MaxUpdateDate { get; set; }
		
		[ProtoMember(1)]
		public string DatabaseID { get; set; }
		
		[ProtoMember(2)]
		public string DatabaseName { get; set; }
		
		[ProtoMember(3)]
		public Dictionary<CachedTableEnum, List<BaseClass>> UpdatedCacheLists { get; set; }
		
		public void DoExecuteCommand()
		{
			if (UpdatedCacheLists == null)
			{
				return ;
			}
			CommonCache l_CommonCache = CommonCache.GetInstance();
			foreach (var l_KeyValuePair in UpdatedCacheLists)
			{
				SLib.ITDList l_TDList = l_CommonCache.GetCachedList(l_KeyValuePair.Key);
				// Tables absent from the cache are skipped, and their items do not count toward
				// MaxUpdateDate.
				if (l_TDList == null)
				{
					continue;
				}
				foreach (var l_Item in l_KeyValuePair.Value)
				{
					// Example: starting unset, an item stamped t2 followed by an earlier t1 leaves
					// the value at t2.
					if (!MaxUpdateDate.HasValue || MaxUpdateDate.Value < l_Item.UpdatedOn)
					{
						MaxUpdateDate = l_Item.UpdatedOn;
					}
					if (!l_TDList.ReplaceById(l_Item))
					{
						l_TDList.Add(l_Item);
						m_Log.DebugFormat("Added item: {0} [{1}] to {2}", l_Item.Id, l_Item.Description, l_KeyValuePair.Key);
					}
					else
					{
						m_Log.DebugFormat("Updated item: {0} [{1}] in {2}", l_Item.Id, l_Item.Description, l_KeyValuePair.Key);
					}
				}
			}
		}
		
		protected static readonly SLib.Logger.ILogWrapper m_Log = SLib.Logger.LogWrapperManager.GetLogWrapper(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType, null);
	}
}

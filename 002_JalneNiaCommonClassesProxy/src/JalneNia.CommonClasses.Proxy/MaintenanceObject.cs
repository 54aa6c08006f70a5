/*
 * Maps a cached table name to a CachedTableEnum value stored in Id and Description, using a static
 * logger to record names that fail to map.
 */
using SLib.Logger;
using System;
using System.ComponentModel;
using System.Reflection;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class MaintenanceObject : BaseClass
    {
        protected static readonly ILogWrapper m_Log = LogWrapperManager.GetLogWrapper(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Casts Id straight to the enum and throws only when Id is null, so an Id of -1 from a
        /// failed mapping still casts.
        /// </summary>
        public CachedTableEnum CachedTable
        {
            get
            {
                if (!Id.HasValue)
                {
                    throw new InvalidCastException("Could not get CachedTableEnum");
                }

                return (CachedTableEnum)Id.Value;
            }
        }

        public string TableName
        {
            get { return Description; }
            // On success, Id holds the enum's number and Description its name, so TableName reads
            // back the enum name rather than the string given. If mapping throws, the error is
            // logged, Id becomes -1 and the raw string is kept.
            set
            {
                try
                {
                    var cachedTable = Utils.MapTableNameToCachedTable(value);
                    Id = (long)cachedTable;
                    Description = cachedTable.ToString();
                }
                catch (Exception ex)
                {
                    m_Log.Error(ex);
                    Id = -1;
                    Description = value;
                }
            }
        }
    }
}

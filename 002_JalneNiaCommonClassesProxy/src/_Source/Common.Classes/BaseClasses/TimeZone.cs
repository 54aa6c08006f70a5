/*
 * Wraps a system time-zone id string, its only serialised member, and resolves it to a
 * TimeZoneInfo. Setting ZoneNet resolves the id at once. Deserialisation writes the field directly
 * and skips the setter, so in that case the TimeZoneInfo getter resolves the id on first read and
 * caches the result.
 */
using ProtoBuf;
using System;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
   public class TimeZone : BaseClass
    {
        [ProtoMember(1)]
        string m_ZoneNet;
        TimeZoneInfo m_TimeZoneInfo = null;

        #region Properties
        public string ZoneNet
        {
            get
            {
                return m_ZoneNet;
            }
            set
            {
                m_ZoneNet = value;
                // FindSystemTimeZoneById throws TimeZoneNotFoundException for an id this machine
                // does not know.
                TimeZoneInfo = string.IsNullOrEmpty(m_ZoneNet) ?  null : TimeZoneInfo.FindSystemTimeZoneById(m_ZoneNet);
            }
        }

        public TimeZoneInfo TimeZoneInfo
        {
            get
            {
                TimeZoneInfo.GetSystemTimeZones();
                return m_TimeZoneInfo == null ? (m_TimeZoneInfo = string.IsNullOrEmpty(m_ZoneNet) ? null : TimeZoneInfo.FindSystemTimeZoneById(m_ZoneNet)) : m_TimeZoneInfo;
            }
            set
            {
                m_TimeZoneInfo = value;
            }
        }
        #endregion

        #region Constructor
        #endregion
    }
}

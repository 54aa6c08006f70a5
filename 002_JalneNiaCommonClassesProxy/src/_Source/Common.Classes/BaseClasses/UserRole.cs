/*
 * Represents a role whose permissions are serialised as one delimited string of ids,
 * UserPermissionDelimitedIDs, while UserPermissionList holds permission objects in memory only.
 * Merge copies the string but not the list, then calls BaseClass.Merge.
 */
using ProtoBuf;
using SLib;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class UserRole : BaseClass
    {
        #region Class Properties
        [ProtoMember(1)]
        public string UserPermissionDelimitedIDs { get; set; }
        #endregion

        #region Member Variables

        /// <summary>
        /// Starts as an empty list rather than null, but the setter accepts null.
        /// </summary>
        private TDList<UserPermission> m_UserPermissionList = new TDList<UserPermission>();
        #endregion

        #region Properties
        public TDList<UserPermission> UserPermissionList
        {
            get
            {
                return m_UserPermissionList;
            }
            set
            {
                m_UserPermissionList = value;
            }
        }
        #endregion
        #region Public Method
        public override void Merge(BaseClass actualObject)
        {
            var refObject = (UserRole)actualObject;
            UserPermissionDelimitedIDs = refObject.UserPermissionDelimitedIDs;
            base.Merge(actualObject);
        }
        #endregion
    }
}

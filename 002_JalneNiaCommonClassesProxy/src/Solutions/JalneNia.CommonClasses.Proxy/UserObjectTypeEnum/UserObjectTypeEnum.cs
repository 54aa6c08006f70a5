namespace JalneNia.CommonClasses
{
    /// <summary>
    /// This enumeration class is system's user config
    /// </summary>
    public enum UserObjectTypeEnum
    {
        GridColumn = 1,
        /// <summary>
        /// Implicit values are FilterObject 2 and GridFilter 3, so inserting a member above them
        /// shifts both.
        /// </summary>
        FilterObject,
        GridFilter
    }
}

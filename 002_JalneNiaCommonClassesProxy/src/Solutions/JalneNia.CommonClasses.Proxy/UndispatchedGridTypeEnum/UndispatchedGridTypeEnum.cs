namespace JalneNia.CommonClasses
{
    /// <summary>
    /// This enumeration class contains names od an undispatched grids.
    /// </summary>
    public enum UndispatchedGridTypeEnum
    {
        IxnetorUndispatchedGrid = 1,
        /// <summary>
        /// Implicit values are CorporateUndispatchedGrid 2 and CyvarelUndispatchedGrid 3.
        /// </summary>
        CorporateUndispatchedGrid,
        CyvarelUndispatchedGrid
    }
}

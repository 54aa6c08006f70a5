namespace JalneNia.CommonClasses
{
    /// <summary>
    /// This enumeration class contains names of login user.
    /// </summary>
    public enum LoginUserEnum
    {
        /// <summary>
        /// Values are sparse, 18 and 109, so casting any other number yields an unnamed value.
        /// </summary>
        WebApi1 = 18,
        WebApi2 = 109
    }
}

namespace JalneNia.CommonClasses
{
    /// <summary>
    /// This enumeration class contains names of an port type.
    /// </summary>
	public enum PortEnum
    {
        SYD = 1,
        MEL = 2,
        SEQ = 3,
        ADL = 4,
        /// <summary>
        /// PER is 67, not 5, so values 5 to 66 name no port.
        /// </summary>
        PER = 67
    }
}

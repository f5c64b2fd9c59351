namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Ergänzung der ExclusiveArea
    /// </summary>
    public enum ExclusiveAreaSubtypesEnum
    {
        /// <summary>
        /// Single member, so it is also the default value (0) of any field of this type.
        /// </summary>
        EXCLUSIVE_AREA,
    }
}

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Ergänzung der ExclusiveAreaNestingOrder
    /// </summary>
    public enum ExclusiveAreaNestingOrderSubtypesEnum
    {
        /// <summary>
        /// Single member, so this is also the default value (0) of any field of this type.
        /// </summary>
        EXCLUSIVE_AREA_NESTING_ORDER,
    }
}

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Ergänzung der HwPinGroup
    /// </summary>
    public enum HwPinGroupSubtypesEnum
    {
        /// <summary>
        /// Single member, so it is also the default value (0) of any field of this type.
        /// </summary>
        HW_PIN_GROUP,
    }
}

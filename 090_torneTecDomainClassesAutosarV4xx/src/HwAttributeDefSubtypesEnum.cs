namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Ergänzung der HwAttributeDef
    /// </summary>
    public enum HwAttributeDefSubtypesEnum
    {
        /// <summary>
        /// Single member, so it is also the default value (0) of any field of this type.
        /// </summary>
        HW_ATTRIBUTE_DEF,
    }
}

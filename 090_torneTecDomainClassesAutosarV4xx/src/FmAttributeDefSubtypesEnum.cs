namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Ergänzung der FmAttributeDef
    /// </summary>
    public enum FmAttributeDefSubtypesEnum
    {
        /// <summary>
        /// Single member, so it is also the default value (0) of any field of this type.
        /// </summary>
        FM_ATTRIBUTE_DEF,
    }
}

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Ergänzung des FlatInstanceDescriptor in der R4.4.0
    /// </summary>
    public enum FlatInstanceDescriptorSubtypesEnum
    {
        /// <summary>
        /// Single member, so it is also the default value (0) of any field of this type.
        /// </summary>
        FLAT_INSTANCE_DESCRIPTOR,
    }
}

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Ergänzung der ExecutableEntityActivationReason
    /// </summary>
    public enum ExecutableEntityActivationReasonSubtypesEnum
    {
        /// <summary>
        /// Single member, so it is also the default value (0) of any field of this type.
        /// </summary>
        EXECUTABLE_ENTITY_ACTIVATION_REASON,
    }
}

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// A reference to an object with restriction to the E2E configurations
    /// </summary>
    public partial interface IE2EProfileConfigurationObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Gets or sets "Target"
        /// </summary>
        IE2EProfileConfiguration Target { get; set; }

        /// <summary>
        /// Gets or sets "Dest"
        /// </summary>
        E2EProfileConfigurationSubtypesEnum Dest { get; set; }
    }
}

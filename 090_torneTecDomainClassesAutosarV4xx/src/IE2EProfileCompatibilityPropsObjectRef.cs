namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// A reference to an object with restriction to the E2EProfileCompatibilityProps class
    /// </summary>
    public partial interface IE2EProfileCompatibilityPropsObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Gets or sets "Target"
        /// </summary>
        IE2EProfileCompatibilityProps Target { get; set; }

        /// <summary>
        /// Gets or sets "Dest"
        /// </summary>
        E2EProfileCompatibilityPropsSubtypesEnum Dest { get; set; }
    }
}

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// A reference to an object with restriction to a limited number of classes
    /// </summary>
    public partial interface IDoIpRoutingActivationObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Gets or sets "Target"
        /// </summary>
        IDoIpRoutingActivation Target { get; set; }

        /// <summary>
        /// Gets or sets "Dest"
        /// </summary>
        DoIpRoutingActivationSubtypesEnum Dest { get; set; }
    }
}

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// A reference to an object with restriction to the DoIpNetworkConfigurationDesign class
    /// </summary>
    public partial interface IDoIpNetworkConfigurationDesignObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Gets or sets "Target"
        /// </summary>
        IDoIpNetworkConfigurationDesign Target { get; set; }

        /// <summary>
        /// Gets or sets "Dest"
        /// </summary>
        DoIpNetworkConfigurationDesignSubtypesEnum Dest { get; set; }
    }
}

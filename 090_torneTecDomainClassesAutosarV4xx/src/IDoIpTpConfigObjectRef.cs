namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// A reference to an object with restriction to the DoIpTpConfig class
    /// </summary>
    public partial interface IDoIpTpConfigObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Gets or sets "Target"
        /// </summary>
        IDoIpTpConfig Target { get; set; }

        /// <summary>
        /// Gets or sets "Dest"
        /// </summary>
        DoIpTpConfigSubtypesEnum Dest { get; set; }
    }
}

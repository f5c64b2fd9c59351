namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// A reference to an object with restriction to a limited number of classes
    /// </summary>
    public partial interface IDocumentationObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Gets or sets "Target"
        /// </summary>
        IDocumentation Target { get; set; }

        /// <summary>
        /// Gets or sets "Dest"
        /// </summary>
        DocumentationSubtypesEnum Dest { get; set; }
    }
}

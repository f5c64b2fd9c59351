namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    /// <summary>
    /// The Element holding for example the actual documentation part
    /// </summary>
    public partial interface IDocumentation : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement
    {
        /// <summary>
        /// Gets or sets "Contexts"
        /// </summary>
        IDocumentationContextCollection Contexts { get;}

        /// <summary>
        /// Gets or sets "DocumentationContent"
        /// </summary>
        IPredefinedChapter DocumentationContent { get; set; }

        /// <summary>
        /// Factory method for creating a composition property of type IPredefinedChapter
        /// </summary>
        /// <returns>The created IPredefinedChapter object</returns>
        IPredefinedChapter CreateDocumentationContent();
    }
}

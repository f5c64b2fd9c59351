namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Specifies the Context in which the SpecItem is intended to be. May be used to select SpecItems for different purposes (e.g. Development, Tooling, etc.).
    /// </summary>
    public partial interface IDocumentationContext : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IReferrable
    {
        /// <summary>
        /// Gets or sets "FeatureIref"
        /// </summary>
        IAnyInstanceRef FeatureIref { get; set; }

        /// <summary>
        /// Gets or sets "IdentifiableRef"
        /// </summary>
        IIdentifiableObjectRef IdentifiableRef { get;}

        /// <summary>
        /// Factory method for creating a composition property of type IAnyInstanceRef
        /// </summary>
        /// <returns>The created IAnyInstanceRef object</returns>
        IAnyInstanceRef CreateFeatureIref();
    }
}

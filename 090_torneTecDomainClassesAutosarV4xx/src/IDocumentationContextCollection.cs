namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Collections;
    using System.Collections.Generic;
    
    /// <summary>
    /// The collection of IDocumentationContext objects
    /// </summary>
    public partial interface IDocumentationContextCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IDocumentationContext>, IList<IDocumentationContext>
    {
        /// <summary>
        /// Gets or sets the IDocumentationContext object with the specified short name
        /// </summary>
        IDocumentationContext this[string shortName] { get; set; }

        /// <summary>
        /// Factory method for creating a property of type IDocumentationContext
        /// </summary>
        /// <param name="shortName">The short name</param>
        /// <returns>The created IDocumentationContext object</returns>
        IDocumentationContext AddNew(string shortName = null);
    }
}

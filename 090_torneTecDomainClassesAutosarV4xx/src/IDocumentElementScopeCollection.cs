namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Collections;
    using System.Collections.Generic;
    
    /// <summary>
    /// The collection of IDocumentElementScope objects
    /// </summary>
    public partial interface IDocumentElementScopeCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IDocumentElementScope>, IList<IDocumentElementScope>
    {
        /// <summary>
        /// Gets or sets the IDocumentElementScope object with the specified short name
        /// </summary>
        IDocumentElementScope this[string shortName] { get; set; }

        /// <summary>
        /// Factory method for creating a property of type IDocumentElementScope
        /// </summary>
        /// <param name="shortName">The short name</param>
        /// <returns>The created IDocumentElementScope object</returns>
        IDocumentElementScope AddNew(string shortName = null);
    }
}

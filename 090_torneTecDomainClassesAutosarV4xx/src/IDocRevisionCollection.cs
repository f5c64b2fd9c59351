namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Collections;
    using System.Collections.Generic;
    
    /// <summary>
    /// The collection of IDocRevision objects
    /// </summary>
    public partial interface IDocRevisionCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IDocRevision>, IList<IDocRevision>
    {
        /// <summary>
        /// Gets the IDocRevision object with the specified short name
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }

        /// <summary>
        /// Factory method for creating a property of type IDocRevision
        /// </summary>
        /// <returns>The created IDocRevision object</returns>
        IDocRevision AddNew();
    }
}

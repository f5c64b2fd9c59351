namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Collections;
    using System.Collections.Generic;
    
    /// <summary>
    /// The collection of IDocumentationObjectRef objects
    /// </summary>
    public partial interface IDocumentationObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IDocumentationObjectRef>, IList<IDocumentationObjectRef>
    {
        /// <summary>
        /// Factory method for creating a property of type IDocumentationObjectRef
        /// </summary>
        /// <returns>The created IDocumentationObjectRef object</returns>
        IDocumentationObjectRef AddNew();
    }
}

using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Specialized collection for SpecificationDocumentScope objects.
    /// </summary>
    /// <remark>
    /// This collection holds a collection of all components with type <see cref="SpecificationDocumentScope" />. 
    /// Apart of all the collections methods it provides an additional factory method to create new items -> AddNewSpecificationDocumentScope().
    /// </remark>
    public interface ISpecificationDocumentScopeCollection : IAutosarObjectCollection<ISpecificationDocumentScope>
    {
        /// <summary>
        /// Property to access an item in the list with a specified key.
        /// </summary>
        /// <value>Item with specified key</value>
        new ISpecificationDocumentScope this[string shortName] { get; set; }

        /// <summary>
        /// New instances will be created for two mandatory properties. (XML: ShortName)
        /// </summary>
        /// <param name="shortName">Value for property: ShortName - passed as parameter of type: String. If the Scope Element is identifiable. In this context the namespace in which the shortName shall be unique may also be explained.</param>
        /// <returns>The created <see cref="SpecificationDocumentScope" /></returns>
#pragma warning disable CS1573
        new ISpecificationDocumentScope AddNew(string shortName = null);
#pragma warning restore CS1573
    }
}

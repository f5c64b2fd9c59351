using System;
using System.CodeDom.Compiler;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class allows to store a set of mappings between enumerators and numeric values. In this way it is possible to specify e.g. for each cluster instance likewise the value table for the protected elementary data to the same value table for the null values.
    /// </summary>
    public partial interface IEnumerationMappingTable : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorPackage_Element
    {
        /// <summary>
        /// Accessor for model aggregation 'entry' of object class 'EnumerationMappingTable'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IEnumerationMappingEntryCollection Entrys
        {
            // Owned entries; the collection cannot be replaced.
            get;
        }

    }
}

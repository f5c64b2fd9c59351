using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Definition of IViewMapSet
    /// This meta-class contains the ViewMaps. Those are
    /// references to Identifiables with the particular behavior.
    /// There models support mapping between two AUTOSAR
    /// models which differ by a certain aspect, e.g. autosar view
    /// or mode co-ordination.
    /// 
    /// Base Type: <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject"/>
    /// </summary>
    public interface IViewMapSet : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Auto atpSplitable property.
        /// </summary>
        IViewMapCollection ViewMaps { get; }

    } 
}

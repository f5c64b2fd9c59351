/*
 * Groups data constraint rules into a packageable element that can also serve as a blueprint.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IDataConstr : IAutosarObject, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, GalroDorElement, IAtpBlueprintable, GalroDorPackage_Element
    {
        /// <summary>
        /// Get-only; rules are added with the collection's AddNew().
        /// </summary>
        IDataConstrRuleCollection DataConstrRules
        { get; }

    } // IDataConstr
} // torneTec.DomainClasses.Autosar V4xx

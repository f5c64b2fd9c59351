/*
 * Describes a named group of enable conditions. It holds them as a collection of conditional
 * references, each of which carries its own variation point.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IDiagnosticEnableConditionGroup : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IDiagnosticCommonElement, IDiagnosticConditionGroup, GalroDorPackage_Element
    {
        /// <summary>
        /// Getter only; members are added through the collection's AddNew.
        /// </summary>
        IDiagnosticEnableConditionRefConditionalCollection EnableConditions {
            get;
        }
    }
}

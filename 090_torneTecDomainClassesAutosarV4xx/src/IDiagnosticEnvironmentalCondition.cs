/*
 * Describes a named environmental condition. It is made of one top-level formula and a collection
 * of mode elements that the formula's mode conditions can reference.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IDiagnosticEnvironmentalCondition : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Settable directly or built with CreateFormula; the formula's parts can nest further
        /// formulas.
        /// </summary>
        IDiagnosticEnvConditionFormula Formula {
            get;
            set;
        }
        /// <summary>
        /// Getter-only collection; elements are added through its typed factories.
        /// </summary>
        IDiagnosticEnvironmentalCondition_ModeElementsCollection ModeElements {
            get;
        }
        IDiagnosticEnvConditionFormula CreateFormula();
    }
}

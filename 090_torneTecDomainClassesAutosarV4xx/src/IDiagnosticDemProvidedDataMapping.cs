/*
 * Describes a diagnostic mapping that pairs a data element reference with a data provider. It also
 * carries the identifiable, packageable and variation-point traits of its base interfaces.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IDiagnosticDemProvidedDataMapping : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticMapping, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Getter only, so the reference object can be edited in place but cannot be replaced
        /// through this interface.
        /// </summary>
        IDiagnosticDataElementObjectRef DataElementRef {
            get;
        }
        string DataProvider {
            get;
            set;
        }
    }
}

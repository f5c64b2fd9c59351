/*
 * Describes a service instance for dynamically defining a data identifier. It links the identifier
 * it defines and the service class it uses, and limits the number of source elements.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IDiagnosticDynamicallyDefineDataIdentifier : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticServiceInstance, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Both references are getter-only objects, edited in place rather than assigned.
        /// </summary>
        IDiagnosticDynamicDataIdentifierObjectRef DataIdentifierRef {
            get;
        }
        IDiagnosticDynamicallyDefineDataIdentifierClassObjectRef DynamicallyDefineDataIdentifierClassRef {
            get;
        }
        /// <summary>
        /// A count held as a string, so this interface does not check that it is numeric.
        /// </summary>
        string MaxSourceElement {
            get;
            set;
        }
    }
}

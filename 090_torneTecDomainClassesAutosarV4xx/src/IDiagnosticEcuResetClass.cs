/*
 * Describes the ECU reset service class, holding the response-to-reset setting that instances
 * refer to through their class reference.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IDiagnosticEcuResetClass : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticServiceClass, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
    {
        DiagnosticResponseToEcuResetEnum RespondToReset {
            get;
            set;
        }
        /// <summary>
        /// Declared beside the enum property, since an enum value cannot be null.
        /// </summary>
        bool HasRespondToReset {
            get;
            set;
        }
    }
}

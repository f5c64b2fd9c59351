/*
 * Describes an ECU reset service instance. It holds an optional custom subfunction number, a
 * reference to its reset service class and a response-to-reset setting.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IDiagnosticEcuReset : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticServiceInstance, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
    {
        string CustomSubFunctionNumber {
            get;
            set;
        }
        /// <summary>
        /// Getter-only reference object, edited in place.
        /// </summary>
        IDiagnosticEcuResetClassObjectRef EcuResetClassRef {
            get;
        }
        /// <summary>
        /// RespondToReset is declared on both this instance and its class, each with its own Has
        /// flag. This interface does not say which one wins.
        /// </summary>
        DiagnosticResponseToEcuResetEnum RespondToReset {
            get;
            set;
        }
        /// <summary>
        /// Paired with RespondToReset, whose enum value type cannot express "not set" by itself.
        /// </summary>
        bool HasRespondToReset {
            get;
            set;
        }
    }
}

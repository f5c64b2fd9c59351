/*
 * Describes diagnostic properties tied to one or more ECU instances. These are a DTC status
 * availability mask, OBD support level and a boot-transition pending-response setting.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IDiagnosticEcuInstanceProps : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
    {
        string DtcStatusAvailabilityMask {
            get;
            set;
        }
        /// <summary>
        /// The set of ECU instances is a getter-only collection, filled through the returned
        /// object.
        /// </summary>
        IEcuInstanceObjectRefCollection EcuInstanceRefs {
            get;
        }
        DiagnosticObdSupportEnum ObdSupport {
            get;
            set;
        }
        /// <summary>
        /// Sits beside the ObdSupport enum, which as a value type cannot be null.
        /// </summary>
        bool HasObdSupport {
            get;
            set;
        }
        string SendRespPendOnTransToBoot {
            get;
            set;
        }
    }
}

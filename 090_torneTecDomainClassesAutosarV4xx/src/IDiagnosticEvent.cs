/*
 * Describes a diagnostic event and its handling settings. These include aging, clearing, event
 * kind and freeze-frame pre-storage, thresholds held as variation points, and connected
 * indicators. Enum settings each come with a Has flag, and the two thresholds can be assigned or
 * built with Create methods.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IDiagnosticEvent : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Several yes/no style settings here are typed as string, so their values are not checked
        /// by this interface.
        /// </summary>
        string AgingAllowed {
            get;
            set;
        }
        string AssociatedEventIdentification {
            get;
            set;
        }
        DiagnosticClearEventAllowedBehaviorEnum ClearEventAllowedBehavior {
            get;
            set;
        }
        /// <summary>
        /// Each enum-valued setting on this type has a Has flag next to it, because the enum itself
        /// cannot be null.
        /// </summary>
        bool HasClearEventAllowedBehavior {
            get;
            set;
        }
        DiagnosticClearEventBehaviorEnum ClearEventBehavior {
            get;
            set;
        }
        bool HasClearEventBehavior {
            get;
            set;
        }
        /// <summary>
        /// Threshold wrapped in a variation point rather than held as a plain integer. It is
        /// settable or built with CreateConfirmationThreshold.
        /// </summary>
        IPositiveIntegerValueVariationPoint ConfirmationThreshold {
            get;
            set;
        }
        /// <summary>
        /// Getter-only collection of indicators, filled through the returned object.
        /// </summary>
        IDiagnosticConnectedIndicatorCollection ConnectedIndicators {
            get;
        }
        DiagnosticEventClearAllowedEnum EventClearAllowed {
            get;
            set;
        }
        bool HasEventClearAllowed {
            get;
            set;
        }
        IPositiveIntegerValueVariationPoint EventFailureCycleCounterThreshold {
            get;
            set;
        }
        DiagnosticEventKindEnum EventKind {
            get;
            set;
        }
        bool HasEventKind {
            get;
            set;
        }
        string PrestorageFreezeFrame {
            get;
            set;
        }
        string PrestoredFreezeframeStoredInNvm {
            get;
            set;
        }
        string RecoverableInSameOperationCycle {
            get;
            set;
        }
        /// <summary>
        /// Both factories return new variation-point objects for the two thresholds.
        /// </summary>
        IPositiveIntegerValueVariationPoint CreateConfirmationThreshold();
        IPositiveIntegerValueVariationPoint CreateEventFailureCycleCounterThreshold();
    }
}

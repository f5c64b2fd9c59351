/*
 * Describes a reference to a mode element. Besides the general target, it has typed target
 * accessors for the BSW and SWC mode element kinds.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IDiagnosticEnvModeElementObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
    {
        DiagnosticEnvModeElementSubtypesEnum Dest {
            get;
            set;
        }
        IDiagnosticEnvModeElement Target {
            get;
            set;
        }
        /// <summary>
        /// The two typed target properties are declared next to Target and typed to the two mode
        /// element kinds. This interface does not define how they relate to Target.
        /// </summary>
        IDiagnosticEnvBswModeElement TargetAsDiagnosticEnvBswModeElement {
            get;
            set;
        }
        IDiagnosticEnvSwcModeElement TargetAsDiagnosticEnvSwcModeElement {
            get;
            set;
        }
    }
}

/*
 * Describes a reference to an ECU reset service class: a destination subtype enum plus a settable
 * target.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IDiagnosticEcuResetClassObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
    {
        DiagnosticEcuResetClassSubtypesEnum Dest {
            get;
            set;
        }
        IDiagnosticEcuResetClass Target {
            get;
            set;
        }
    }
}

/*
 * Describes a reference to a dynamically-define-data-identifier service class. It is made of a
 * destination subtype enum and a settable target.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IDiagnosticDynamicallyDefineDataIdentifierClassObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
    {
        DiagnosticDynamicallyDefineDataIdentifierClassSubtypesEnum Dest {
            get;
            set;
        }
        IDiagnosticDynamicallyDefineDataIdentifierClass Target {
            get;
            set;
        }
    }
}

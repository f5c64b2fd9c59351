/*
 * Describes a reference to an enable condition, made of a destination subtype and a settable
 * target.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IDiagnosticEnableConditionObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
    {
        DiagnosticEnableConditionSubtypesEnum Dest {
            get;
            set;
        }
        IDiagnosticEnableCondition Target {
            get;
            set;
        }
    }
}

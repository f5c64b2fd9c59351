/*
 * Describes a reference to an enable condition group, made of a destination subtype and a target.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IDiagnosticEnableConditionGroupObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
    {
        DiagnosticEnableConditionGroupSubtypesEnum Dest {
            get;
            set;
        }
        IDiagnosticEnableConditionGroup Target {
            get;
            set;
        }
    }
}

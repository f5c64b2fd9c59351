/*
 * Describes a reference to an environmental condition, made of a destination subtype and a
 * settable target.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IDiagnosticEnvironmentalConditionObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
    {
        DiagnosticEnvironmentalConditionSubtypesEnum Dest {
            get;
            set;
        }
        IDiagnosticEnvironmentalCondition Target {
            get;
            set;
        }
    }
}

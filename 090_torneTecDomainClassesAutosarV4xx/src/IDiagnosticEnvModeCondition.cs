/*
 * Describes an environmental condition that compares against a mode element, reached through a
 * getter-only reference.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IDiagnosticEnvModeCondition : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IDiagnosticEnvCompareCondition, IDiagnosticEnvConditionFormulaPart, IDiagnosticEnvConditionFormula_Part
    {
        IDiagnosticEnvModeElementObjectRef ModeElementRef {
            get;
        }
    }
}

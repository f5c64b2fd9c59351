/*
 * Describes the common base of environmental comparison conditions, which adds only a compare
 * type.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IDiagnosticEnvCompareCondition : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IDiagnosticEnvConditionFormulaPart
    {
        DiagnosticCompareTypeEnum CompareType {
            get;
            set;
        }
        /// <summary>
        /// Declared beside CompareType, an enum value type that cannot be null.
        /// </summary>
        bool HasCompareType {
            get;
            set;
        }
    }
}

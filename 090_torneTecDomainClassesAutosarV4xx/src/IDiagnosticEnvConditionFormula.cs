/*
 * Describes a logical formula over environmental condition parts. It has an operator, an NRC value
 * and a list of parts.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IDiagnosticEnvConditionFormula : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IDiagnosticEnvConditionFormulaPart, IDiagnosticEnvConditionFormula_Part
    {
        string NrcValue {
            get;
            set;
        }
        /// <summary>
        /// Op is paired with HasOp because an enum cannot hold null.
        /// </summary>
        DiagnosticLogicalOperatorEnum Op {
            get;
            set;
        }
        bool HasOp {
            get;
            set;
        }
        /// <summary>
        /// This formula is itself a part type, and the parts collection can add new formulas, so
        /// formulas can nest to any depth.
        /// </summary>
        IDiagnosticEnvConditionFormula_PartsCollection Parts {
            get;
        }
    }
}

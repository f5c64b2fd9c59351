/*
 * Declares a reference to an IAutosarVariableInstance with only Dest and Target. Its two
 * mixed-content item bases let the same reference stand wherever
 * ITimingConditionFormula_MixedContentItem or ITdEventOccurrenceExpressionFormula_MixedContentItem
 * is expected.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    /// <summary>
    /// No documentation available.
    /// </summary>
    public interface IAutosarVariableInstanceObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef, ITimingConditionFormula_MixedContentItem, ITdEventOccurrenceExpressionFormula_MixedContentItem {
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        AutosarVariableInstanceSubtypesEnum Dest {
            get;
            set;
        }

        IAutosarVariableInstance Target {
            get;
            set;
        }
    }
}

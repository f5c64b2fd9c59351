/*
 * Declares a reference to an IAutosarOperationArgumentInstance, with a Dest and a Target but no
 * TargetAs properties. Because it implements both mixed-content item interfaces, one reference can
 * stand wherever ITimingConditionFormula_MixedContentItem or
 * ITdEventOccurrenceExpressionFormula_MixedContentItem is expected.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    /// <summary>
    /// No documentation available.
    /// </summary>
    public interface IAutosarOperationArgumentInstanceObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef, ITimingConditionFormula_MixedContentItem, ITdEventOccurrenceExpressionFormula_MixedContentItem {
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        AutosarOperationArgumentInstanceSubtypesEnum Dest {
            get;
            set;
        }

        IAutosarOperationArgumentInstance Target {
            get;
            set;
        }
    }
}

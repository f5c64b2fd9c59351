/*
 * Declares a condition that inverts the result of one contained condition; because this type also
 * implements IInvertCondition_Condition, the contained condition may itself be another invert
 * condition.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Inverts the Result of its contained condition.
    /// </summary>
    public interface IInvertCondition : IAutosarObject, IAbstractCondition, IClassContentConditional_Condition, IInvertCondition_Condition
    {
        IInvertCondition_Condition Condition {get;set;}

        /// <summary>
        /// These are typed properties for the five kinds of contained condition, and each has a
        /// matching CreateConditionAs method below.
        /// </summary>
        IAggregationCondition AggregationCondition {get;set;}
        
        /// <summary>
        /// The suffix is needed because a C# member cannot share the name of its enclosing type.
        /// </summary>
        IInvertCondition InvertConditionProperty {get;set;}
        
        IPrimitiveAttributeCondition PrimitiveAttributeCondition {get;set;}
        
        IReferenceCondition ReferenceCondition {get;set;}
        
        ITextualCondition TextualCondition {get;set;}

        IAggregationCondition CreateConditionAsAggregationCondition();
        
        IInvertCondition CreateConditionAsInvertCondition();
        
        IPrimitiveAttributeCondition CreateConditionAsPrimitiveAttributeCondition();
        
        IReferenceCondition CreateConditionAsReferenceCondition();
        
        ITextualCondition CreateConditionAsTextualCondition();
    }
}

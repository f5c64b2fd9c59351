using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ITdEventOccurrenceExpressionFormula element.
    /// </summary>
    public interface ITdEventOccurrenceExpressionFormula : IAutosarObject, IFormulaExpression
    {
        /// <summary>
        /// Gets the MixedContentItems collection value of the ITdEventOccurrenceExpressionFormula element.
        /// </summary>
        ITdEventOccurrenceExpressionFormula_MixedContentItemsCollection MixedContentItems { get; }

    }
}

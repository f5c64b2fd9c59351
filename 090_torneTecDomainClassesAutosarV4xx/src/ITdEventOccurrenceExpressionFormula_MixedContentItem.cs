using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITdEventOccurrenceExpressionFormula_MixedContentItem of the AUTOSAR model.
    /// </summary>
    public interface ITdEventOccurrenceExpressionFormula_MixedContentItem : IAutosarObject
    {
    }
}

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IConditionByFormula_MixedContentItem of the AUTOSAR model.
    /// </summary>
    public interface IConditionByFormula_MixedContentItem : IAutosarObject
    {
    }
}

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITimingConditionFormula_MixedContentItem of the AUTOSAR model.
    /// </summary>
    public interface ITimingConditionFormula_MixedContentItem : IAutosarObject
    {
    }
}

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IEcucConditionFormula_MixedContentItem of the AUTOSAR model.
    /// </summary>
    public interface IEcucConditionFormula_MixedContentItem : IAutosarObject
    {
    }
}

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBlueprintFormula_MixedContentItem of the AUTOSAR model.
    /// </summary>
    public interface IBlueprintFormula_MixedContentItem : IAutosarObject
    {
    }
}

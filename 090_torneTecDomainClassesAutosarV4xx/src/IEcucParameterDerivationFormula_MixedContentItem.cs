using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IEcucParameterDerivationFormula_MixedContentItem of the AUTOSAR model.
    /// </summary>
    public interface IEcucParameterDerivationFormula_MixedContentItem : IAutosarObject
    {
    }
}

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IRuleArguments_ChoiceItem of the AUTOSAR model.
    /// </summary>
    public interface IRuleArguments_ChoiceItem : IAutosarObject
    {
    }
}

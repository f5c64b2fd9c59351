using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISdg_ChoiceItem of the AUTOSAR model.
    /// </summary>
    public interface ISdg_ChoiceItem : IAutosarObject
    {
    }
}

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISdgContents_ChoiceItem of the AUTOSAR model.
    /// </summary>
    public interface ISdgContents_ChoiceItem : IAutosarObject
    {
    }
}

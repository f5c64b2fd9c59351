using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITopic1_ChoiceItem of the AUTOSAR model.
    /// </summary>
    public interface ITopic1_ChoiceItem : IAutosarObject
    {
    }
}

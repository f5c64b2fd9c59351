using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IHwPinGroupContent_ChoiceItem of the AUTOSAR model.
    /// </summary>
    public interface IHwPinGroupContent_ChoiceItem : IAutosarObject, IAutosarReferrableObject
    {
    }
}

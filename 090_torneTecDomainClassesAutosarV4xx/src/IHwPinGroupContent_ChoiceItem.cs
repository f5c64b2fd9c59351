using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: HwPin HwPinGroup
    /// </summary>
    public interface IHwPinGroupContent_ChoiceItem : IAutosarObject, IAutosarReferrableObject
    {
    }
}

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISubElementMapping_SecondElement of the AUTOSAR model.
    /// </summary>
    public interface ISubElementMapping_SecondElement : IAutosarObject
    {
    }
}

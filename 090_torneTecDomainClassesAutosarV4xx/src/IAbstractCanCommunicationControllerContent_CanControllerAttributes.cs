using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IAbstractCanCommunicationControllerContent_CanControllerAttributes of the AUTOSAR model.
    /// </summary>
    public interface IAbstractCanCommunicationControllerContent_CanControllerAttributes : IAutosarObject
    {
    }
}

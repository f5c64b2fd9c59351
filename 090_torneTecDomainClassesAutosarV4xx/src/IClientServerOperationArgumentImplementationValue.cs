using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IClientServerOperationArgumentImplementationValue of the AUTOSAR model.
    /// </summary>
    public interface IClientServerOperationArgumentImplementationValue : IAutosarObject
    {
    }
}

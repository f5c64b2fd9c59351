using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IClientServerOperationResultImplementationValue of the AUTOSAR model.
    /// </summary>
    public interface IClientServerOperationResultImplementationValue : IAutosarObject
    {
    }
}

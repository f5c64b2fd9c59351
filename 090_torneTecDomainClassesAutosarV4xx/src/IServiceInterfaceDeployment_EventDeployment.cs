using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IServiceInterfaceDeployment_EventDeployment of the AUTOSAR model.
    /// </summary>
    public interface IServiceInterfaceDeployment_EventDeployment : IAutosarObject, IAutosarReferrableObject
    {
    }
}

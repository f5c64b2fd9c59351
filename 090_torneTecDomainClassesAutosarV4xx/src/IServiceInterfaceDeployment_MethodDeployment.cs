using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IServiceInterfaceDeployment_MethodDeployment of the AUTOSAR model.
    /// </summary>
    public interface IServiceInterfaceDeployment_MethodDeployment : IAutosarObject, IAutosarReferrableObject
    {
    }
}

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IUserDefinedMethodDeployment of the AUTOSAR model.
    /// </summary>
    public interface IUserDefinedMethodDeployment : IAutosarObject, IServiceInterfaceDeployment_MethodDeployment, IServiceMethodDeployment, IIdentifiable, IReferrable, IAutosarReferrableObject
    {
    }
}

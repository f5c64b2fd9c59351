using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// UserDefined configuration settings for a Method.
    /// </summary>
    public interface IUserDefinedMethodDeployment : IAutosarObject, IServiceInterfaceDeployment_MethodDeployment, IServiceMethodDeployment, IIdentifiable, IReferrable, IAutosarReferrableObject
    {
    }
}

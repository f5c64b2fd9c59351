using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines an environment for the execution of ExecutableEntites which is qualified by * OSTask * communication buffer usage
    /// </summary>
    public interface IRptExecutionContext : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}

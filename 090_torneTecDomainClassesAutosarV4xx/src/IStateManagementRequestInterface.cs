using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class acts as an abstract base class for state management request interfaces.
    /// </summary>
    public interface IStateManagementRequestInterface : IAutosarObject
    {
    }
}

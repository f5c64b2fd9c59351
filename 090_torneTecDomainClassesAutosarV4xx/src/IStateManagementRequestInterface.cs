using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IStateManagementRequestInterface of the AUTOSAR model.
    /// </summary>
    public interface IStateManagementRequestInterface : IAutosarObject
    {
    }
}

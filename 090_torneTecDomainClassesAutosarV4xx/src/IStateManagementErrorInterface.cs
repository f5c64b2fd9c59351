using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IStateManagementErrorInterface of the AUTOSAR model.
    /// </summary>
    public interface IStateManagementErrorInterface : IAutosarObject
    {
    }
}

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITtcanClusterContent of the AUTOSAR model.
    /// </summary>
    public interface ITtcanClusterContent : IAbstractCanClusterContent, ICommunicationClusterContent, IAutosarObject
    {
    }
}

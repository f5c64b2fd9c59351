using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IAbstractCanCluster of the AUTOSAR model.
    /// </summary>
    public interface IAbstractCanCluster : IAutosarObject
    {
    }
}

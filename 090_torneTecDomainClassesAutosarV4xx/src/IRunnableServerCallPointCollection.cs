using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IRunnableServerCallPointCollection of the AUTOSAR model.
    /// </summary>
    public interface IRunnableServerCallPointCollection : IAutosarObject
    {
    }
}

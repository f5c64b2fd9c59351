using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for class TriggerInSystemInstanceRef.
    /// </summary>
    public interface ITriggerInSystemInstanceRef : IAtpInstanceRef, IAutosarObject
    {
    }
}

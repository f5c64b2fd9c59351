using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for class TriggerInExecutableInstanceRef.
    /// </summary>
    public interface ITriggerInExecutableInstanceRef : IAtpInstanceRef, IAutosarObject
    {
    }
}

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITriggerInExecutableInstanceRef of the AUTOSAR model.
    /// </summary>
    public interface ITriggerInExecutableInstanceRef : IAtpInstanceRef, IAutosarObject
    {
    }
}

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITriggerInSystemInstanceRef of the AUTOSAR model.
    /// </summary>
    public interface ITriggerInSystemInstanceRef : IAtpInstanceRef, IAutosarObject
    {
    }
}

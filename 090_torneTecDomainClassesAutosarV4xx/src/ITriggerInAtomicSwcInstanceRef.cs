using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITriggerInAtomicSwcInstanceRef of the AUTOSAR model.
    /// </summary>
    public interface ITriggerInAtomicSwcInstanceRef : IAtpInstanceRef, IAutosarObject
    {
    }
}

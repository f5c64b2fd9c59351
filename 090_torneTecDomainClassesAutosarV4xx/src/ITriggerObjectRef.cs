using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITriggerObjectRef of the AUTOSAR model.
    /// </summary>
    public interface ITriggerObjectRef : IAutosarObjectRef, IRef, IAutosarObject
    {
    }
}

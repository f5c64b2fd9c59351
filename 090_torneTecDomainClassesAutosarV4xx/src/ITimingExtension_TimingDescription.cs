using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITimingExtension_TimingDescription of the AUTOSAR model.
    /// </summary>
    public interface ITimingExtension_TimingDescription : IAutosarObject, IAutosarReferrableObject
    {
    }
}

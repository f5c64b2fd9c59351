using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITimingExtension_TimingRequirement of the AUTOSAR model.
    /// </summary>
    public interface ITimingExtension_TimingRequirement : IAutosarObject, IAutosarReferrableObject
    {
    }
}

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITimingExtension_TimingGuarantee of the AUTOSAR model.
    /// </summary>
    public interface ITimingExtension_TimingGuarantee : IAutosarObject, IAutosarReferrableObject
    {
    }
}

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Mapping from I-SIGNAL to a DDS Topic.
    /// </summary>
    public interface IDdsCpISignalToDdsTopicMapping : IAutosarObject, IHasVariationPoint
    {
        /// <summary>
        /// Get-only reference object; change its Target or Dest instead of replacing it.
        /// </summary>
        IDdsCpTopicObjectRef DdsTopicRef { get; }
        /// <summary>
        /// Get-only like DdsTopicRef; the signal is set through the reference's own members.
        /// </summary>
        IISignalObjectRef ISignalRef { get; }
    }
}

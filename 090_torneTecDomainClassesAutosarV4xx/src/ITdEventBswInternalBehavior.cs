using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ITdEventBswInternalBehavior element.
    /// </summary>
    public interface ITdEventBswInternalBehavior : IAutosarObject, ITimingDescription, ITimingDescriptionEvent, ITimingExtension_TimingDescription
    {
        /// <summary>
        /// Gets the BswModuleEntityRef value of the ITdEventBswInternalBehavior element.
        /// </summary>
        IBswModuleEntityObjectRef BswModuleEntityRef { get; }

        /// <summary>
        /// Gets or sets the TdEventBswInternalBehaviorType value of the ITdEventBswInternalBehavior element.
        /// </summary>
        TdEventBswInternalBehaviorTypeEnum TdEventBswInternalBehaviorType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating wether the TdEventBswInternalBehaviorType value of the ITdEventBswInternalBehavior element exists.
        /// </summary>
        bool HasTdEventBswInternalBehaviorType { get; set; }

    }
}

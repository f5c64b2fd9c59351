using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents a reference to an element that is categorized as DDS topic.
    /// </summary>
    public interface IDdsCpTopicObjectRef : IAutosarObject, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Settable separately from Target.
        /// </summary>
        DdsCpTopicSubtypesEnum Dest { get; set; }
        /// <summary>
        /// Typed to topics only.
        /// </summary>
        IDdsCpTopic Target { get; set; }
    }
}

namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Provides an interface for the meta-class <b>SecOcJobRequirement</b> that represents a general SecOC requirement and maps it to an exchange option between two micro controllers.</summary>
    public partial interface ISecOcJobRequirement : IIdentifiable
    {
        /// <summary>
        /// Only meaningful when the matching Has flag is true, because an enum has no null state.
        /// </summary>
        SecOcJobSemanticEnum SecOcJobSemantic { get; set; }
        /// <summary>
        /// Tells whether the semantic above is set; clearing it marks the value as absent rather
        /// than resetting it.
        /// </summary>
        bool HasSecOcJobSemantic { get; set; }
    }
}

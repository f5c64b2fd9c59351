namespace torneTec.AutosarCompare.Core.Messages
{
    /// <summary>
    /// Implemented by objects/elements for which a link may be created while comparing.
    /// </summary>
    public interface ILinkableComparison
    {
        /// <summary>
        /// Tries to create a random link id for this <see cref="ILinkableComparison"/> object.
        /// Does not create a new link id is one is already assigned.
        /// </summary>
        Guid TryCreateLinkId();

        /// <summary>
        /// The readable name of elements that may or may not show up.
        /// </summary>
        string DisplayName { get; }
    }
}

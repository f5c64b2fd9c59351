using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ITagWithOptionalValue element collection.
    /// </summary>
    public interface ITagWithOptionalValueCollection : IAutosarObjectCollection<ITagWithOptionalValue>
    {
        /// <summary>
        /// Gets the IAutosarReferrableObject element in the collection whose ShortName attribute value equals the shortName paramater.
        /// </summary>
        /// <param name="shortName">The ShortName attribute value to match.</param>
        /// <returns>The IAutosarReferrableObject element with the matching ShortName attribute value.</returns>
        IAutosarReferrableObject this[string shortName] { get; }

        /// <summary>
        /// Creates a new ITagWithOptionalValue element.
        /// </summary>
        /// <returns>The new ITagWithOptionalValue element.</returns>
        ITagWithOptionalValue AddNew();

    }
}

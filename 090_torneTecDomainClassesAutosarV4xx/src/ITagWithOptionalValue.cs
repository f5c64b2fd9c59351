using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ITagWithOptionalValue element.
    /// </summary>
    public interface ITagWithOptionalValue : IAutosarObject, IHasVariationPoint
    {
        /// <summary>
        /// Gets or sets the Key value of the ITagWithOptionalValue element.
        /// </summary>
        string Key { get; set; }

        /// <summary>
        /// Gets or sets the SequenceOffset value of the ITagWithOptionalValue element.
        /// </summary>
        string SequenceOffset { get; set; }

        /// <summary>
        /// Gets or sets the Value value of the ITagWithOptionalValue element.
        /// </summary>
        string Value { get; set; }

    }
}

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ITbody element.
    /// </summary>
    public interface ITbody : IAutosarObject
    {

        /// <summary>
        /// Gets or sets the Valign value of the ITbody element.
        /// </summary>
        ValignEnum Valign { get; set; }

        /// <summary>
        /// Gets or sets a value indicating wether the Valign value of the ITbody element exists.
        /// </summary>
        bool HasValign { get; set; }

        /// <summary>
        /// Gets the Rows collection value of the ITbody element.
        /// </summary>
        IRowCollection Rows { get; }

    }
}

using DSA = torneTec.DomainClasses.Autosar;

namespace torneTec.AutosarCompare.Components.Comparator.Validation
{
    /// <summary>
    /// Error class that contains the Autosar object with the schema error as well as location information and the
    /// error message.
    /// </summary>
    internal class SchemaValidationError
    {
        /// <summary>
        /// Gets the Autosar object on which the validation error occurred. This is either the found Autosar
        /// object whose name matches the <see cref="RelativeChildPath"/> property most, or the Autosar document's root object,
        /// or <see langword="null"/> if it was not (yet) possible to determine a suitable Autosar object.
        /// </summary>
        public DSA.Foundation.IAutosarObject AutosarObject { get; }

        /// <summary>
        /// Gets an Autosar path expression that points to an Autosar object that is a child of the one in
        /// <see cref="AutosarObject"/>. This is for informational/debug purposes. If it is <see langword="null"/>, the
        /// accurate validation error location could not be determined.
        /// </summary>
        public string RelativeChildPath { get; }

        /// <summary>
        /// Gets the error message localized for the current <see cref="torneTec.AutosarCompare.Core.Text.Localization.CurrentCulture"/>
        /// value.
        /// </summary>
        public string Message { get; }

        /// <summary>
        /// Used when the failing node cannot be tied to an element. AutosarObject and
        /// RelativeChildPath stay null.
        /// </summary>
        public SchemaValidationError(string message)
        {
            Message = message;
        }

        /// <summary>
        /// autosarObject is the nearest resolvable named object, possibly the root.
        /// relativeChildPath is null when the failing element is itself that named element.
        /// </summary>
        public SchemaValidationError(DSA.Foundation.IAutosarObject autosarObject, string relativeChildPath, string message)
            : this(message)
        {
            AutosarObject = autosarObject;
            RelativeChildPath = relativeChildPath;
        }
    }
}

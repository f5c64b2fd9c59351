using torneTec.AutosarCompare.Core;
using torneTec.AutosarCompare.Core.Messages;

namespace torneTec.AutosarCompare.Components.Comparator.Exceptions
{
    /// <summary>
    /// Base class for all exceptions which is thrown when the loaded file does not fit to the expected
    /// Autosar schema.
    /// </summary>
    public abstract class LoadFileAutosarSchemaValidationException : LoadFileException
    {
        #region Properties
        /// <summary>
        /// Validation messages which lead to this exception
        /// </summary>
        public AppMessage[] ValidationMessages { get; protected set; }

        /// <summary>
        /// Name of the schema after which the validation failed (for example "Autosar4.0")
        /// </summary>
        public string SchemaName { get; protected set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Creates an instance
        /// </summary>
        /// <param name="file">Path to the loaded file</param>
        /// <param name="message">Error message which should be reported with this exception</param>
        protected LoadFileAutosarSchemaValidationException(string file, string message) : base(file, message)
        { }
        #endregion
    }
}

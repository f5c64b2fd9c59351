using torneTec.AutosarCompare.Core;
using torneTec.AutosarCompare.Core.Messages;

namespace torneTec.AutosarCompare.Components.Comparator.Exceptions
{
    /// <summary>
    /// Base class for all exceptions which is thrown when the saved file does not fit to the expected
    /// Autosar schema.
    /// </summary>
    public abstract class SaveFileSchemaValidationException : SaveFileException
    {
        #region Methods
        /// <summary>
        /// Tries to correct the issue and to save the file.
        /// </summary>
        public abstract void ContinueInteractively();

        /// <summary>
        /// Gets a value indicating whether the used Autosar schema can be switched by AutosarCompare.
        /// </summary>
        public abstract bool CanSwitchSchema { get; }

        /// <summary>
        /// Switches Autosar schema and saves the file afterwards.
        /// </summary>
        public abstract void SwitchSchema();

        /// <summary>
        /// Saves the file without solving the validation issue.
        /// </summary>
        public abstract void SaveAnyway();
        #endregion

        #region Constructor
        /// <summary>
        /// Creates an instance
        /// </summary>
        /// <param name="file">File to save</param>
        /// <param name="message">Error message which should be reported with this exception</param>
        protected SaveFileSchemaValidationException(string file, string message) : base(file, message)
        { }
        #endregion

    }
}

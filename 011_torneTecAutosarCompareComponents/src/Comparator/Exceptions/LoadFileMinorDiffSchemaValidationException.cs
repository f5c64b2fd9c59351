using torneTec.AutosarCompare.Core.Messages;

namespace torneTec.AutosarCompare.Components.Comparator.Exceptions
{
    /// <summary>
    /// Base class for all exceptions which is thrown when the loaded file has some minor differences.
    /// </summary>
    public abstract class LoadFileMinorDiffSchemaValidationException : LoadFileException
    {
        #region Properties
        /// <summary>
        /// Validation messages about the minor differences
        /// </summary>
        public AppMessage[] ValidationMessages { get; protected set; }        
        #endregion
       
        #region Constructor
        /// <summary>
        /// Creates an instance
        /// </summary>
        /// <param name="file">Path to the loaded file</param>
        /// <param name="message">Error message which should be reported with this exception</param>
        protected LoadFileMinorDiffSchemaValidationException(string file, string message) : base(file, message)
        { }
        #endregion
    }
}

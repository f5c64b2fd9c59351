using System;
using torneTec.AutosarCompare.Core.Exceptions;

namespace torneTec.AutosarCompare.Components.CommandLine.MergeConflicts
{
    /// <summary>
    /// Exceptions that may occur while extracting all conflict blocks from a merge source file.
    /// </summary>
    internal class ConflictSplitterException : AppException
    {
        /// <summary>
        /// Carries a message text that is not caused by another exception.
        /// </summary>
        public ConflictSplitterException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Reuses the message of the inner exception.
        /// </summary>
        public ConflictSplitterException(Exception innerException)
            : base(innerException.Message, innerException)
        {
        }
    }
}

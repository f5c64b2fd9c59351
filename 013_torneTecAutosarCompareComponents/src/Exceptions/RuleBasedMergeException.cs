using System;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Exceptions
{
    /// <summary>
    /// An internal fault of a rule-based merge run. The merger catches it and ends the run with
    /// exit code 1.
    /// </summary>
    public class RuleBasedMergeException : Exception
    {
        public RuleBasedMergeException(string message)
            : base(message)
        {
        }
    }
}

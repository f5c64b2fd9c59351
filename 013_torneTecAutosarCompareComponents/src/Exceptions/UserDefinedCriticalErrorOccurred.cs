using System;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Exceptions
{
    /// <summary>
    /// Raised by the ReportCritical action of a rule set. It stops the merge, which then returns
    /// ErrorCode when that is positive.
    /// </summary>
    public class UserDefinedCriticalErrorOccurred : Exception
    {
        public UserDefinedCriticalErrorOccurred(int errorCode, string message)
            : base(message)
        {
            ErrorCode = errorCode;
        }

        public int ErrorCode { get; }
    }
}

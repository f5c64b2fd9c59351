/*
 * Lists log message severities with explicit values, from Trace at zero to Advice at seven.
 */
namespace torneTec.Common.MessageHandler.Logging
{
    using torneTec.Common.MessageHandler.Logging.Diagnostics;

    public enum Severity
    {
        Trace = 0,

        Info = 1,

        Warning = 2,

        Error = 3,

        SevereError = 4,

        SystemError = 5,

        Question = 6,

        Advice = 7,
    }
}

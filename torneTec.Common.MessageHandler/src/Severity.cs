// Part of the product's message handler core (torneTec.Common.MessageHandler), missing from the
// sources; written from its callers: the severities that messages are created with. The first
// eight carry the numbers of the log's severities (automation LogMessageSeverity, log file Severity),
// which callers cast by number.
namespace torneTec.Common.MessageHandler
{
    public enum Severity
    {
        Trace = 0,
        Information = 1,
        Warning = 2,
        Error = 3,
        SevereError = 4,
        SystemError = 5,
        Question = 6,
        Advice = 7,
        Success,
        Exception,
        Violation,
        Critical,
        Undefined,
        Debug,
        Abort,
        Fatal,
        Ok = Success,
        INFORMATION = Information,
        Info = Information,
        DsInformation = Information,
        ERROR = Error,
        DsError = Error,
        Fine = Success,
        OkCancel = Question
    }
}

// Part of the product's message handler core (torneTec.Common.MessageHandler), missing from the
// sources; written from its callers: the severities that messages are created with.
namespace torneTec.Common.MessageHandler
{
    public enum Severity
    {
        Information,
        Warning,
        Error,
        Success,
        Exception,
        Violation,
        Critical,
        Trace,
        SevereError,
        SystemError,
        Question,
        Advice,
        INFORMATION = Information,
        Info = Information,
        DsInformation = Information,
        ERROR = Error,
        DsError = Error,
        Fine = Success,
        OkCancel = Question
    }
}

/*
 * Two internal message types built on Message. GenericMessage maps Severity to a message code
 * (Info 1, Warning 2, Error 3, anything else 4) and adds its text as a parameter.
 * LogFileCreatedMessage is an Info message for the log view, with code 5 and the file path
 * attached as a link parameter.
 */
using torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Messages;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Messages;

internal sealed class GenericMessage : Message
{
    public GenericMessage(string moduleName, string text, Target target, Severity severity) : base(text, moduleName)
    {
        this.Severity = severity;
        this.MessageCode = GetMessageCode(severity);
        this.Target = target;
        this.AddParameter(text);
    }

    private static int GetMessageCode(Severity severity)
    {
        return severity switch
        {
            Severity.Info => 1,
            Severity.Warning => 2,
            Severity.Error => 3,
            _ => 4,
        };
    }
}

internal sealed class LogFileCreatedMessage : Message
{
    public LogFileCreatedMessage(string moduleName, string logFilePath) : base("The following log file was created: " +
        logFilePath + ".", moduleName)
    {
        this.Severity = Severity.Info;
        // Code 5 follows the codes 1 to 4 used by GenericMessage.
        this.MessageCode = 5;
        this.Target = Target.LogView;
        this.AddParameterFileLink(logFilePath);
    }
}

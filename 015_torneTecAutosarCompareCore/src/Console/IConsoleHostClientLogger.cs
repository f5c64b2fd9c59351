/*
 * Contract for registering a client writer and sending severity-tagged messages to it, with a
 * disposable logging scope.
 */
using torneTec.AutosarCompare.Core.Messages;

namespace torneTec.AutosarCompare.Core.Console
{
    public interface IConsoleHostClientLogger
    {
        void RegisterClient(TextWriter connectionOut);
        void UnregisterClient();
        IDisposable LogToConsoleHost();
        bool WriteMessage(Severity severity, string message);
    }
}

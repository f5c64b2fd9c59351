/*
 * Defines a contract for writing trace messages at error, warning and information level, with a
 * read-write TraceLevel.
 */
namespace torneTec.Common.MessageHandler.Logging.Diagnostics
{
    using System.Diagnostics;

    public interface ITraceWriter
    {
        TraceLevel TraceLevel { get; set; }

        void TraceError(string message);

        void TraceWarning(string message);

        void TraceInformation(string message);
    }
}

// Part of the product's message handler core (torneTec.Common.MessageHandler), missing from the
// sources; written from its callers (the frame environment): the handler's own trace output, the
// product information an application sets, and how many messages it creates.
namespace torneTec.Common.MessageHandler.Diagnostics
{
    public enum TraceLevel
    {
        None,
        Error,
        Warning,
        Info,
        All
    }

    public interface ITraceWriter
    {
        TraceLevel TraceLevel { get; set; }
        void TraceError(string message);
        void TraceWarning(string message);
        void TraceInformation(string message);
    }
}

namespace torneTec.Common.MessageHandler
{
    public enum MessageCreateMode
    {
        Default,
        All
    }

    public interface ISetProductInformation : IProductInfo
    {
        Diagnostics.ITraceWriter TraceWriter { get; set; }
        MessageCreateMode MessageCreationMode { get; set; }

        /// <summary>Writes the line that opens a product's part of the message log.</summary>
        void WriteProductLogHeader(string productDescription, bool withMetadata);
    }
}

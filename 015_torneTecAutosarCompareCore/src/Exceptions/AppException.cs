using torneTec.AutosarCompare.Core.Messages;

namespace torneTec.AutosarCompare.Core.Exceptions;

/// <summary>
/// Application specific exceptions.
/// </summary>
public abstract class AppException : Exception
{
    private AppMessage? appMessage;
    /// <summary>
    /// Returns exception message as an <see cref="AppMessage"/> object.
    /// </summary>
    public AppMessage AppMessage
    {
        get
        {
            // Built on first read rather than in the constructor, so an override of
            // GenerateMessage runs after the derived constructor has set its fields. Once stored,
            // the same object is returned on every later read.
            appMessage ??= GenerateMessage();
            return appMessage;
        }
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="message">Message.</param>
    /// <param name="appMessage">An <see cref="AppMessage"/> object.</param>
    protected AppException(string message, AppMessage appMessage) : base(message)
    {
        // A supplied message takes precedence, so GenerateMessage is not called for this instance.
        this.appMessage = appMessage;
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="message">Message.</param>
    /// <param name="innerException">Inner exception.</param>
    /// <param name="appMessage">An <see cref="AppMessage"/> object.</param>
    protected AppException(string message, Exception? innerException, AppMessage appMessage) : base(
        message, innerException)
    {
        this.appMessage = appMessage;
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="message">Message.</param>
    protected AppException(string message) : base(message)
    {
    }
    
    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="message">Message.</param>
    /// <param name="innerException">Inner exception.</param>
    protected AppException(string message, Exception? innerException) : base(message, innerException)
    {
    }

    /// <summary>
    /// Generates an appropriate message to be shown by a message handler.
    /// </summary>
    /// <returns>A assigned message object.</returns>
    protected virtual AppMessage GenerateMessage()
    {
        // Wraps the exception text passed to the constructor as the single parameter of the
        // general error message.
        return CoreMessages.GeneralError(new MessageParameter(Message));
    }
}

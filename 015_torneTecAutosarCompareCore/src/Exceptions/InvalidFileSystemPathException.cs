/*
 * Path error that either takes over an inner exception's message, keeping it as the cause, or
 * carries a plain message.
 */
namespace torneTec.AutosarCompare.Core.Exceptions;

public class InvalidFileSystemPathException : AppException
{
    public InvalidFileSystemPathException(Exception innerException)
        : base(innerException.Message, innerException)
    { }

    public InvalidFileSystemPathException(string message) : base(message)
    { }
}

/*
 * Turns path strings into FileInfo and DirectoryInfo objects, validating them first with
 * FileHelper, and reports failures as InvalidFileSystemPathException. A null argument throws with
 * a resource message. Security, argument, access, path-length and not-supported exceptions from
 * validation or construction are wrapped, with the original kept as the inner exception. Other
 * exception types pass through unchanged.
 */
using System.IO;
using System.Security;

using torneTec.AutosarCompare.Core.Exceptions;
using torneTec.AutosarCompare.Core.Properties;

namespace torneTec.AutosarCompare.Core.ExceptionHandling;

public static class FileSystemInfoExceptionHandling
{
    /// <summary>
    /// Create a <see cref="FileInfo"/> object from the specified file name
    /// </summary>
    public static FileInfo CreateFileInfo(string fileName)
    {
        // Null is checked first so it gets its own resource message; an empty string goes on to
        // validation.
        if (fileName is null)
        {
            throw new InvalidFileSystemPathException(Resources.Exception_NoFileNameSpecified);
        }
        try
        {
            FileHelper.ValidatePath(fileName);
            return new FileInfo(fileName);
        }
        catch (SecurityException exception)
        {
            throw new InvalidFileSystemPathException(exception);
        }
        catch (ArgumentException exception)
        {
            // This catch also covers subclasses such as ArgumentNullException and
            // ArgumentOutOfRangeException.
            throw new InvalidFileSystemPathException(exception);
        }
        catch (UnauthorizedAccessException exception)
        {
            throw new InvalidFileSystemPathException(exception);
        }
        catch (System.IO.PathTooLongException exception)
        {
            // PathTooLongException derives from IOException, not ArgumentException, so it needs
            // its own catch.
            throw new InvalidFileSystemPathException(exception);
        }
        catch (NotSupportedException exception)
        {
            throw new InvalidFileSystemPathException(exception);
        }
    }

    /// <summary>
    /// Create a <see cref="DirectoryInfo"/> object from the specified path
    /// </summary>
    public static DirectoryInfo CreateDirectoryInfo(string path)
    {
        // Same handling as for files, with the directory resource message.
        if (path is null)
        {
            throw new InvalidFileSystemPathException(Resources.Resources_Exception_NoDirectoryNameSpecified);
        }
        try
        {
            // Uses the directory-specific validation, not the file one.
            FileHelper.ValidateDirectoryPath(path);
            return new DirectoryInfo(path);
        }
        catch (SecurityException exception)
        {
            throw new InvalidFileSystemPathException(exception);
        }
        catch (ArgumentException exception)
        {
            throw new InvalidFileSystemPathException(exception);
        }
        catch (UnauthorizedAccessException exception)
        {
            throw new InvalidFileSystemPathException(exception);
        }
        catch (System.IO.PathTooLongException exception)
        {
            throw new InvalidFileSystemPathException(exception);
        }
        catch (NotSupportedException exception)
        {
            throw new InvalidFileSystemPathException(exception);
        }
    }
}

/*
 * Reports an unhandled exception twice: as full text on the given writer, which is standard error
 * by default, and as a submitted core message.
 */
using torneTec.AutosarCompare.Core.Messages;
using System;
using System.IO;

namespace torneTec.AutosarCompare.Core;

public static class UnhandledExceptionLogger
{
    public static void Log(Exception ex)
    {
        Log(System.Console.Error, ex);
    }

    public static void Log(TextWriter errorWriter, Exception ex)
    {
        errorWriter.WriteLine($"An internal error occurred. Unhandled exception: {ex}");
        CoreMessages.UnhandledException(new MessageParameter(ex.ToString())).Submit();
    }
}

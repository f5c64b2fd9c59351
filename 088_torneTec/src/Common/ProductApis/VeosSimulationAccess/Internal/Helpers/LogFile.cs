/*
 * Writes formatted log lines to a file per user and process, whose location comes from
 * SharedVeosEnvironment for the configured simulator version. Each entry holds a local timestamp,
 * a severity tag, the thread id, an optional module name and the text. Writes are serialized by a
 * lock and flushed at once. A running size estimate triggers rotation at 32 MiB: the file is
 * closed and renamed with an "_old" suffix, replacing any earlier backup, and a new file is
 * started. If no file could be opened, entries are silently dropped.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

using torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Messages;
using torneTec.Common.ProductApis.VeosSimulationAccess.Messages;
using torneTec.Veos.Simulator.SharedDataDefinitions;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Helpers;

internal sealed class LogFile : IDisposable
{
    private const string LogIsoDateTimeFormat = "yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fffK";
    /// <summary>
    /// 33,554,432 bytes, compared against the running estimate in currentSizeInBytes.
    /// </summary>
    private const long MaxSizeInBytes = 32L * 1024L * 1024L;
    /// <summary>
    /// Counts a two-character line break per entry.
    /// </summary>
    private const int NewLineSize = 2;

    private readonly object lockObject = new();
    private readonly string filePath;
    private StreamWriter? streamWriter;
    private bool isFileOpen;
    private long currentSizeInBytes;

    public LogFile()
    {
        // Log files are stored per user and process, so multiple API clients in the same process share one log file.
        var currentProcess = Process.GetCurrentProcess();
        var fileName = $"{Environment.UserName}.{currentProcess.ProcessName}.log";
        filePath = SharedVeosEnvironment.GetLogFilePath(fileName, ConfigurationWrapper.Instance.CurrentVersion);
        // A failed open, for example when the file is locked, triggers the fallback name made
        // unique by the process id.
        if (!InternalStart(true))
        {
            // Fall back to a special path to make the names unique
            fileName = $"{currentProcess.ProcessName}.{currentProcess.Id}.log";
            filePath = SharedVeosEnvironment.GetLogFilePath(fileName, ConfigurationWrapper.Instance.CurrentVersion);
            // The result is ignored; if this also fails, isFileOpen stays false and WriteLogEntry
            // drops every entry.
            InternalStart(true);
        }

        Trace("Logging started.");
    }

    public void Dispose()
    {
        Trace("Logging stopped.");
        InternalStop();
    }

    public void Message(IMessage message, int threadId)
    {
        var entry = FormatLogEntry(SeverityToString(message.Severity), message.ModuleName, message.MessageText, threadId);
        WriteLogEntry(entry);
    }

    private static string FormatLogEntry(string severity, string? moduleName, string text, int threadId)
    {
        var sb = new StringBuilder();
        // Local time with its UTC offset from the K specifier.
        sb.Append(DateTime.Now.ToString(LogIsoDateTimeFormat));
        sb.Append(' ').Append(severity);
        sb.Append(" [TID ").Append(threadId).Append(']');
        if (!string.IsNullOrWhiteSpace(moduleName))
        {
            sb.Append(" [").Append(moduleName).Append(']');
        }
        sb.Append(' ').Append(text);

        return sb.ToString();
    }

    private static string SeverityToString(Severity severity) => severity switch
    {
        Severity.Info => "INFO ",
        Severity.Warning => "WARN ",
        Severity.Error => "ERROR",
        Severity.Trace => "TRACE",
        _ => "UNKNOWN"
    };

    private void CheckForMaxSize()
    {
        if (currentSizeInBytes < MaxSizeInBytes)
        {
            return;
        }

        // Runs inside WriteLogEntry's lock, so no other write can reach the closed writer during
        // rotation.
        InternalStop();
        var fileDirectory = Path.GetDirectoryName(filePath) ?? Path.GetTempPath();
        var fileName = Path.GetFileNameWithoutExtension(filePath) + "_old" + Path.GetExtension(filePath);
        var backupFilePath = Path.Combine(fileDirectory, fileName);

        try
        {
            if (File.Exists(backupFilePath))
            {
                File.Delete(backupFilePath);
            }

            // Failures are ignored. InternalStart(false) then truncates the file, so the new log
            // starts empty even if the move failed.
            File.Move(filePath, backupFilePath);
        }
        catch
        {
            // console logging is not available on the server side
        }

        InternalStart(false);
    }

    private bool InternalStart(bool append)
    {
        try
        {
            streamWriter = new StreamWriter(filePath, append) { AutoFlush = true };
            var fileInfo = new FileInfo(filePath);
            // When appending, the estimate starts from the existing file length.
            currentSizeInBytes = fileInfo.Length;
            isFileOpen = true;
            return true;
        }
        catch
        {
            return false;
        }
    }

    private void InternalStop()
    {
        if (!isFileOpen)
        {
            return;
        }

        isFileOpen = false;
        // The field is cleared before disposing, so it never refers to a disposed writer.
        Interlocked.Exchange(ref streamWriter, null)?.Dispose();
    }

    private void Trace(string entry)
    {
        var formattedEntry = FormatLogEntry(SeverityToString(Severity.Trace), Constants.ModuleName, entry, Environment.CurrentManagedThreadId);
        WriteLogEntry(formattedEntry);
    }

    private void WriteLogEntry(string entry)
    {
        lock (lockObject)
        {
            // Reached after Dispose or when no file could be opened.
            if (!isFileOpen)
            {
                return;
            }

            var writer = streamWriter;
            try
            {
                writer?.WriteLine(entry);
            }
            catch
            {
                // console logging is not available on the server side
            }

            if (writer is not null)
            {
                // The estimate counts characters, not encoded bytes; a 100-character entry adds
                // 102.
                currentSizeInBytes += entry.Length + NewLineSize;
                CheckForMaxSize();
            }
        }
    }
}

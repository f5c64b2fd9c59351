/*
 * Writes frame trace messages through System.Diagnostics.Trace, prefixed with a frame tag, after
 * filtering by a level that starts at Warning. TraceMessage and TraceException both check
 * IsEnabled and then pass the message to WriteTraceMessage, which picks the Trace method by level
 * and swallows listener errors. SetTraceFile can add one file listener to the process-wide Trace
 * listeners, and Dispose closes it so a new file can be set.
 */
#nullable enable
#region Using Directives

using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;

#endregion

namespace torneTec.Common.Windows.Frame.Environment
{
    public class SystemTraceWriter : ITraceWriter, IDisposable
    {
        public SystemTraceWriter()
        {
            TraceLevel = TraceLevel.Warning;
            TraceCallerContext = false;
        }

        #region ITraceWriter Members

        public TraceLevel TraceLevel { get; set; }

        public bool TraceCallerContext { get; set; }

        public void SetTraceFile(string fileName, bool append)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                throw new ArgumentException("fileName");
            }
            // Only the first successful call opens a file; later calls keep writing to the
            // existing file and ignore the new name until Dispose clears the listener.
            if (fileListener is null)
            {
                FileStream fileStream;
                try
                {
                    var mode = append ? FileMode.Append : FileMode.Create;
                    fileStream = new FileStream(fileName, mode, FileAccess.Write);
                }
                catch (Exception ex)
                {
                    // A failure to open the file is traced at Error level instead of thrown and
                    // leaves no listener, so a later call can try again.
                    this.Exception("Cannot open trace file: " + fileName, ex);
                    return;
                }
                fileListener = new TextWriterTraceListener(fileStream);
                Trace.Listeners.Add(fileListener);
            }
        }

        protected virtual string FormatMessage(string message, CallerContext? context)
        {
            if (context is not null && TraceCallerContext)
            {
                return $"[Frame] {message} [{context.MemberName}, {context.FilePath}:{context.LineNumber}]";
            }
            else
            {
                return "[Frame] " + message;
            }
        }

        /// <summary>
        /// Relies on TraceLevel order Debug &lt; Info &lt; Warning &lt; Error &lt; Off; a level
        /// of Debug enables Warning and Error but not Info.
        /// </summary>
        public bool IsEnabled(TraceLevel level)
        {
            // With the default Warning level, Info is disabled because it needs an exact match,
            // Warning passes, and Error passes because the level is not Off; any other requested
            // level is always disabled.
            return level switch
            {
                TraceLevel.Info => TraceLevel == TraceLevel.Info,
                TraceLevel.Warning => TraceLevel <= TraceLevel.Warning,
                TraceLevel.Error => TraceLevel != TraceLevel.Off,
                _ => false,
            };
        }

        public void TraceMessage(TraceLevel level, string message, CallerContext? context)
        {
            if (IsEnabled(level))
            {
                WriteTraceMessage(level, message, context);
            }
        }

        public void TraceException(TraceLevel level, Exception ex, string message, CallerContext? context)
        {
            if (IsEnabled(level))
            {
                if (ex is not null)
                {
                    // A null exception leaves the message unchanged; otherwise its message and
                    // stack trace are appended.
                    message = $"{message}: {ex.Message} ---\n{ex.StackTrace}\n";
                }
                WriteTraceMessage(level, message, context);
            }
        }

        #endregion

        #region private members

        private void WriteTraceMessage(TraceLevel severity, string message, CallerContext? context)
        {
            // Null or empty messages are dropped before formatting.
            if (string.IsNullOrEmpty(message))
            {
                return;
            }
            try
            {
                // Levels other than Info, Warning and Error write nothing.
                switch (severity)
                {
                    case TraceLevel.Info:
                        Trace.TraceInformation(FormatMessage(message, context));
                        break;

                    case TraceLevel.Warning:
                        Trace.TraceWarning(FormatMessage(message, context));
                        break;

                    case TraceLevel.Error:
                        Trace.TraceError(FormatMessage(message, context));
                        break;
                }
            }
            catch (Exception) { }
        }

        #endregion

        #region IDisposable support

        /// <summary>
        /// Public implementation of Dispose pattern callable by consumers.
        /// </summary>
        public void Dispose()
        {
            if (fileListener is not null)
            {
                fileListener.Dispose();
                fileListener = null;
            }
        }

        #endregion

        #region fields

        private TraceListener? fileListener;

        #endregion
    }
}

/*
 * Writes timestamped service log lines to the console and to one log file in the common
 * application data folder. The constructor keeps a copy of the previous run's file, recreates the
 * file empty and writes a start header. CreateLogger hands out ServiceLogger objects constructed
 * with this handler. Log formats each message into fixed-width columns before LogMessage writes it
 * to the console and the file. Disposing writes a closing footer and releases the file.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;

namespace torneTec.PlatformManagement.Service
{
    public sealed class ServiceLogHandler : IDisposable
    {
        private StreamWriter fileStream;
        /// <summary>
        /// A fixed culture makes timestamps follow the same format whatever the machine's regional
        /// settings are.
        /// </summary>
        private readonly CultureInfo culture = CultureInfo.CreateSpecificCulture("en-US");
        /// <summary>
        /// Serializes file writes from concurrent Log calls; only the write lock is ever taken.
        /// </summary>
        private readonly ReaderWriterLockSlim readWriteLock = new ReaderWriterLockSlim();

        public ServiceLogHandler()
        {
            var oldLogDirectory = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            var oldLogPath = System.IO.Path.Combine(oldLogDirectory ?? "", "torneTec\\PlatformManagement", "torneTec.PmCompServices.log");
            if(File.Exists(oldLogPath))
            {
                var oldLogBakPath = System.IO.Path.Combine(oldLogDirectory ?? "", "torneTec\\PlatformManagement", "torneTec.PmCompServices.old.log");
                try
                {
                    // Overwrites any earlier backup, so only the previous run's log survives; a
                    // failed copy is ignored.
                    File.Copy(oldLogPath, oldLogBakPath, true);
                }
                catch { /*keine weitere Behandlung der Exception!*/ }
            }
            try
            {
                // Creates the file or truncates it. If this fails, fileStream stays null and
                // LogMessage writes to the console only.
                fileStream = File.CreateText(oldLogPath);
            }
            catch { /*keine weitere Behandlung der Exception!*/ }
            LogMessage(GetDateTime());
            LogMessage("===================");
        }

        public ServiceLogger CreateLogger(Type serviceType)
        {
			return new ServiceLogger( this, serviceType );
        }

		public void Log( string serviceName, string severity, string message )
		{
            // Null or empty messages produce no output at all.
            if (!String.IsNullOrEmpty(message))
            {
                try
                {
                    // The prefix columns are left-aligned to at least 30, 8 and 9 characters, 47
                    // in total; a longer service name widens the prefix and shifts the message
                    // text.
                    string messageFormat = string.Format("{0, -30}{1, -8}{2, -9}", serviceName, severity, GetTimeStamp());
                    //: Prüfen, ob der Text mehrzeilig vorliegt.
                    if (message.Contains("\n"))
                    {
                        // Empty lines are dropped: "a\n\nb" yields two entries, "a" and "b". A
                        // "\r" before each "\n" stays in the text.
                        string[] splitMsg = message.Split(new[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
                        if (splitMsg.Length > 0)
                        {
                            LogMessage(string.Format("{0, -47}{1}", messageFormat, splitMsg[0]));
                            if (splitMsg.Length > 1)
                            {
                                int lineIdx = 1;
                                while (lineIdx < splitMsg.Length)
                                {
                                    // Continuation lines are indented by 47 spaces so they line up
                                    // under the first line's message text.
                                    LogMessage(string.Format("{0, 47}{1}", "", splitMsg[lineIdx]));
                                    lineIdx++;
                                }
                            }
                        }
                    }
                    else
                    {
                        LogMessage(string.Format("{0}{1}", messageFormat, message));
                    }
                }
                catch { /*keine weitere Behandlung der Exception!*/ }
            }
        }

        private void LogMessage(string message)
        {
            Console.WriteLine(message);
            if(fileStream != null)
            {
                // Console output happens before the lock. The flush after each line keeps the file
                // current if the process ends without Dispose.
                readWriteLock.EnterWriteLock();
                try
                {
                    fileStream.WriteLine(message);
                    fileStream.Flush();
                }
                finally
                {
                    readWriteLock.ExitWriteLock();
                }
            }
        }

        private string GetTimeStamp()
        {
            return DateTime.Now.ToString( "HH:mm:ss", culture );
        }

        private string GetDateTime()
        {
            return DateTime.Now.ToString( "yyyy/MM/dd HH:mm:ss", culture );
        }

		void IDisposable.Dispose()
		{
            // The footer mirrors the constructor's header in reverse order, separator then date,
            // and still goes to the console when there is no file.
            LogMessage("===================");
            LogMessage(GetDateTime());
            if(fileStream != null)
            {
                try
                {
                    try
                    {
                        // Close and Dispose are tried separately, so a failed Close still reaches
                        // Dispose; all errors are ignored.
                        fileStream.Close();
                    }
                    catch { /*keine weitere Behandlung der Exception!*/ }

                    fileStream.Dispose();
                }
                catch { /*keine weitere Behandlung der Exception!*/ }
            }
        }
    }
}

/*
 * Logs an unhandled exception for the whole process. It appends a timestamped error line to a
 * UTF-8 log file in the user's temp folder, followed by the message, source and stack trace of the
 * exception and of each inner exception. It then writes the error line and the log path to
 * standard error.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace torneTec.SetupGen.PreMastersetup.SetupCmd.Exceptions
{
    internal static class UnhandledExceptions
    {
        public static void HandleUnknownException(object sender, UnhandledExceptionEventArgs args)
        {
            var thrownException = (Exception)args.ExceptionObject;
            var tmpFolder = Path.Combine(Path.GetTempPath(), "torneTecMainSetup");

            // The folder is created only when it is missing, so that the StreamWriter below does
            // not fail on a missing directory.
            if (!Directory.Exists(tmpFolder))
            {
                Directory.CreateDirectory(tmpFolder);
            }

            var fullLogPath = Path.Combine(tmpFolder, "torneTec_PreMainSetup.log");
            var message = DateTime.Now.ToString(CultureInfo.InvariantCulture) + " ERROR torneTec.PreMastersetup: Execution ended with error";
            // The file is opened with append set to true, so log entries from repeated crashes
            // collect in one file and earlier ones are not overwritten.
            using (TextWriter writer = new StreamWriter(fullLogPath, true, Encoding.UTF8))
            {
                writer.WriteLine(message);
                // Each pass writes one exception and then moves to its InnerException until the
                // value is null, so the outermost exception comes first and the innermost comes
                // last.
                for (; thrownException != null; thrownException = thrownException.InnerException)
                {
                    writer.Write("Error message : ");
                    writer.WriteLine(thrownException.Message);
                    writer.Write("Error source  : ");
                    writer.WriteLine(thrownException.Source);
                    writer.Write("Stack trace   : ");
                    writer.WriteLine(thrownException.StackTrace);
                }
                writer.WriteLine();
                writer.WriteLine("torneTec Setup will be closed.");
                writer.Close();
            }

            Console.Error.WriteLine(message);
            Console.Error.WriteLine("See log file \"" + fullLogPath + "\" for details");
        }
    }
}

/*
 * Writes a crash report for an exception that reached the application domain unhandled. It appends
 * a timestamped header, followed by the message, source and stack trace of the exception and of
 * each inner exception, to a log file in a fixed folder under the user's temp directory. It then
 * echoes a short notice with the log path to standard error.
 */
namespace torneTec.SetupGen.PreMastersetup.SetupGui.Exceptions
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Text;

    internal static class UnhandledExceptions
    {
        public static void HandleUnknownException(object sender, UnhandledExceptionEventArgs args)
        {
            // Direct cast, so this assumes the runtime delivered an Exception; any other object
            // type would throw InvalidCastException here.
            var exception = (Exception) args.ExceptionObject;

            // Do NOT use PreMastersetup constants or resources as they may be broken or missing and the logging should stay available
            var tempDir = Path.Combine(Path.GetTempPath(), "torneTecMainSetup");  // Must match DsMsConstants.MasterSetupTempFolderName value
            if (!Directory.Exists(tempDir))
            {
                Directory.CreateDirectory(tempDir);
            }

            var logPath = Path.Combine(tempDir, "torneTec_PreMainSetup.log");
            var message = DateTime.Now.ToString(CultureInfo.InvariantCulture) + " ERROR torneTec.PreMastersetup: Execution ended with error";

            // Append mode, so reports from several crashed runs accumulate in the same UTF-8 file
            // instead of replacing each other.
            using (TextWriter tw = new StreamWriter(logPath, true, Encoding.UTF8))
            {
                tw.WriteLine(message);
                // Walks the InnerException chain outermost first, writing one three-line block per
                // level, and stops at the first level with no inner exception.
                while (exception != null)
                {
                    tw.Write("Error message : ");
                    tw.WriteLine(exception.Message);

                    tw.Write("Error source  : ");
                    tw.WriteLine(exception.Source);

                    tw.Write("Stack trace   : ");
                    tw.WriteLine(exception.StackTrace);

                    exception = exception.InnerException;
                }

                tw.WriteLine();
                tw.WriteLine("torneTec Setup will be closed.");
                tw.Close();
            }

            Console.Error.WriteLine(message);
            Console.Error.WriteLine("See log file \"" + logPath + "\" for details");
        }
    }
}

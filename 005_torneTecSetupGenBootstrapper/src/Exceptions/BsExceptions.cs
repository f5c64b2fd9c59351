/*
 * Provides a handler with the UnhandledExceptionEventHandler signature. It appends a timestamped
 * error entry, with the message, source and stack trace of the exception and of each inner
 * exception, to a UTF-8 log under the temp folder, then points to that log on standard error.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;


namespace torneTec.SetupGen.Bootstrapper.Exceptions
{
  public static class BsExceptions
  {
        /// <summary>
        /// Write the exception to a log file and reject setup execution
        /// </summary>
        public static void HandleUnknownException(object sender, UnhandledExceptionEventArgs args)
        {
            Exception e = (Exception)args.ExceptionObject;

            // write exception data to log file
            string logfile =Path.Combine(Path.GetTempPath(), "torneTecInstaller", "torneTecInstaller.log");
            // CreateDirectory does nothing if the folder already exists, and the writer opens in
            // append mode, so entries from repeated failures accumulate in one file.
            Directory.CreateDirectory(Path.GetDirectoryName(logfile));
            // The invariant culture keeps the timestamp format the same regardless of the system
            // locale.
            string longMessageText = DateTime.Now.ToString(CultureInfo.InvariantCulture) + @" ERROR torneTec.SetupGen.BootStrapper: Execution ended with error";

            using (TextWriter wr = new StreamWriter(logfile, true, Encoding.UTF8))
            {
                wr.WriteLine(longMessageText);
                while (e != null)
                {
                    wr.Write(@"Error message : ");
                    wr.WriteLine(e.Message);
                    wr.Write(@"Error source  : ");
                    wr.WriteLine(e.Source);
                    wr.Write(@"Stack trace   : ");
                    wr.WriteLine(e.StackTrace);

                    e = e.InnerException;
                }
                wr.WriteLine();
                wr.Close();
            }

            Console.Error.WriteLine(longMessageText);
            Console.Error.WriteLine(@"See log file ""{0}"" for details", logfile);
        }


    }
}

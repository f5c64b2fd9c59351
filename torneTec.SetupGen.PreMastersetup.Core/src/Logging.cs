using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using torneTec.SetupGen.PreMastersetup.Core.Interfaces;

namespace torneTec.SetupGen.PreMastersetup.Core.Implementation
{
    public class PreMsLogger : IPreMsLogger
    {
        private readonly List<ILogger> loggers;

        public PreMsLogger(List<ILogger> loggers)
        {
            this.loggers = loggers ?? new List<ILogger>();
        }

        public void Trace(string message) => Write("TRACE", message);
        public void Debug(string message) => Write("DEBUG", message);
        public void Info(string message) => Write("INFO", message);
        public void Warn(string message) => Write("WARN", message);
        public void Error(string message) => Write("ERROR", message);

        private void Write(string level, string message)
        {
            foreach (var logger in loggers)
            {
                logger.Write(level, message);
            }
        }
    }

    /// <summary>
    /// Writes every message to torneTec_PreMainSetup.log in the temp folder torneTecMainSetup (the
    /// file that the unhandled-exception handlers also write to).
    /// </summary>
    public class PlainTextLogger : ILogger
    {
        public static string LogFile => Path.Combine(Path.GetTempPath(), "torneTecMainSetup", "torneTec_PreMainSetup.log");

        public void Write(string level, string message)
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(LogFile));
                File.AppendAllText(LogFile, DateTime.Now.ToString(CultureInfo.InvariantCulture) + " " + level + " " + message + Environment.NewLine, Encoding.UTF8);
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
    }

    /// <summary>
    /// Writes information to standard output and warnings and errors to standard error; debug and
    /// trace messages only go to the log file.
    /// </summary>
    public class ConsoleLogger : ILogger
    {
        public void Write(string level, string message)
        {
            switch (level)
            {
                case "INFO":
                    Console.Out.WriteLine(message);
                    break;
                case "WARN":
                case "ERROR":
                    Console.Error.WriteLine(message);
                    break;
            }
        }
    }

    /// <summary>
    /// Writes errors to standard error, for a run outside an interactive session (e.g. a container),
    /// where no window can show them.
    /// </summary>
    public class DockerErrorConsoleLogger : ILogger
    {
        public void Write(string level, string message)
        {
            if (level == "ERROR")
                Console.Error.WriteLine(message);
        }
    }

    public class GeneralLogInfos : IGeneralLogInfos
    {
        private static Assembly Program => Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();

        public string ProgramFileVersion() => FileVersionInfo.GetVersionInfo(Program.Location).FileVersion;

        public string ProgramCopyright() => Program.GetCustomAttribute<AssemblyCopyrightAttribute>()?.Copyright ?? string.Empty;
    }

    /// <summary>
    /// The parameters of the pre-setup for its help text; the parameters of the master setup are
    /// passed on to it.
    /// </summary>
    public class HelpText : IHelpText
    {
        private readonly IPreMsLogger logger;

        public HelpText(IPreMsLogger logger)
        {
            this.logger = logger;
        }

        public string GetHelpTitle() => "torneTec Setup " + new GeneralLogInfos().ProgramFileVersion();

        public string GetHelpHeaderText()
        {
            logger.Debug("Creating help text");
            return "Parameters of torneTec Setup:" + Environment.NewLine
                + "  --help                 Shows this help." + Environment.NewLine
                + "  --version              Shows the version." + Environment.NewLine
                + "  --acceptos             Installs on an operating system that is not officially supported." + Environment.NewLine
                + "  --installredist        Installs missing redistributables without asking." + Environment.NewLine
                + "  --ignorependingreboot  Ignores a pending restart of the computer." + Environment.NewLine
                + "All other parameters (e.g. --install, --modify, --repair, --uninstall, --nogui) are passed to the master setup.";
        }
    }
}

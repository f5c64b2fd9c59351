/*
 * Command-line options parsed by the CommandLine library; Controller opens its file logger at
 * LogFile and hands AutoStart to the job manager.
 */
using CommandLine;

namespace torneTec.Common.Help.HelpInstallerHandler;

public class HelpInstallerHandlerOptions
{
	[Option('q', "quiet", Required = false, HelpText = "Activate quiet mode to hide console window.")]
	public bool Quiet { get; set; }

	[Option('l', "logfile", Required = false, HelpText = "Enables logging and sets the path to the log file.")]
	public string LogFile { get; set; }
	
	[Option('t', "autostart", Required = false, HelpText = "The HelpInstallerHandler auto start mode.")]
	public bool AutoStart { get; set; }
}

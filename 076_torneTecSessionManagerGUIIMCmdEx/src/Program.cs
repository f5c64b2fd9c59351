/*
 * Entry point of the command-line tool: it parses the arguments, runs the chosen action and turns
 * the outcome into a process exit code. For a single command it first tries to gain write access
 * and stops with ActionFailed if another process holds that right. Otherwise it hands the command,
 * root path and white list to SingleAction. Log file, version and help requests are served
 * directly, and an Undefined or Error action prints the usage with CommandLineSyntax. An exception
 * escaping this flow becomes MainEx, and the final code is logged before being returned.
 */
using System;
using torneTec.SessionManager;
using torneTec.SessionManager.Logging;
using torneTec.SessionManagerGUI.IMCmdExec.Actions;

namespace torneTec.SessionManagerGUI.IMCmdExec
{
	class Program
	{
		/// <summary>
		/// The numeric values are the shell exit codes returned by Main.
		/// </summary>
		enum ReturnCode
		{
			Initial = -1,
			Success = 0,
			CommandLineSyntax = 1,
			ActionFailed = 2,
			ReportEx = 3,
			LogFile = 4,
			MainEx = 5,
		};

		static Int32 Main(String[] args)
		{
			// Starts at Success, so Help, Version and LogFile exit with 0.
			ReturnCode returnCode = ReturnCode.Success;

			try
			{
				ConsoleWriter.WriteInfoToConsole("IMCmdExec: start.");

				CommandLineParser parser = new CommandLineParser(args);
				// Parse the command line.
				if (parser.Parse() == true)
				{
					SessionManagerLogging.WriteInfoLogEntry(String.Format("Action: '{0}'", parser.Action));

					switch (parser.Action)
					{
						case CommandLineParser.ActionId.SingleCommand:
							// We need write privilege.
							PreconditionRequest.TryGainWriteAccess();
							// Logged after the access attempt, so the log shows the state that the
							// check below reads.
							PreconditionRequest.Instance.LogCurrentState();

							// InstallationManager might hold the right to modify installations itself in case of autostart in background.
							if (!PreconditionRequest.Instance.HasGeneralWriteAccessRight)
							{
								SessionManagerLogging.WriteInfoLogEntry("Some other process (e.g. InstallationManager) currently has the right to modify installations. Method will return 'ReturnCode.ActionFailed'.");
								returnCode = ReturnCode.ActionFailed;
								ConsoleWriter.WriteErrorToConsole("Can not modify any installation. Probably some other process (e.g. InstallationManager) currently has this right.");
								break;
							}

							try
							{
								SessionManagerLogging.WriteInfoLogEntry(String.Format("Starting action '{0}' for InstallationSet '{1}'.", parser.Command, parser.InstallationSetRoot));

								SingleAction action = new SingleAction();
								// Perform throws when Command or InstallationSetRoot is missing,
								// for example with '-Command:activate' alone. The catch below
								// turns that into ActionFailed.
								returnCode = action.Perform(parser.Command, parser.InstallationSetRoot, parser.ExecutableWhiteList) ? ReturnCode.Success : ReturnCode.ActionFailed;
							}
							catch (Exception ex)
							{
								returnCode = ReturnCode.ActionFailed;
								SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred while performing action.", ex);
								ConsoleWriter.WriteErrorToConsole(String.Format("Contact torneTec support. Action failed: '{0}', '{1}'.", parser.Command, parser.InstallationSetRoot));
							}

							if (returnCode == ReturnCode.Success)
							{
								ConsoleWriter.WriteInfoToConsole(String.Format("Action '{0}' for InstallationSet '{1}' succeeded.", parser.Command, parser.InstallationSetRoot));
							}
							else
							{
								ConsoleWriter.WriteInfoToConsole(String.Format("Action '{0}' for InstallationSet '{1}' failed.", parser.Command, parser.InstallationSetRoot));
							}
							break;
						case CommandLineParser.ActionId.LogFile:
							Logger.Instance.SaveAs(parser.Log);
							break;
						case CommandLineParser.ActionId.Version:
							ConsoleWriter.WriteVersion();
							break;
						case CommandLineParser.ActionId.Help:
							ConsoleWriter.WriteUsage();
							break;
						// Reached for Error, which comes from mixed option kinds, and for
						// Undefined, when no recognised option was given.
						default:
							ConsoleWriter.WriteErrorToConsole("SYNTAX ERROR -->");
							ConsoleWriter.WriteUsage();
							returnCode = ReturnCode.CommandLineSyntax;
							break;
					}
				}
				else
				{
					// Parse fails only after an exception, which it has already logged.
					ConsoleWriter.WriteErrorToConsole(parser.ParseError);
					returnCode = ReturnCode.CommandLineSyntax;
				}
			}
			catch (Exception ex)
			{
				SessionManagerLogging.WriteExceptionLogEntry(true, "IMCmdExec: internal error.", ex);
				returnCode = ReturnCode.MainEx;
				ConsoleWriter.WriteErrorToConsole("Contact torneTec support. Unknown failure.");
			}

			SessionManagerLogging.WriteInfoLogEntry(String.Format("Shell return value: {0}", returnCode));
			SessionManagerLogging.WriteInfoLogEntry("IMCmdExec: end.");
			return (Int32)returnCode;
		}
	}
}

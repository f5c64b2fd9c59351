/*
 * Turns the tool's argument array into option values and one ActionId. Parse walks the arguments
 * in order and matches each against a prefix regex. It stores the text after the prefix in the
 * matching property and passes the action that option implies through Update. Unknown options are
 * only logged, and Parse returns false only when an exception is thrown.
 */
using System;
using System.Text.RegularExpressions;
using torneTec.SessionManager;

namespace torneTec.SessionManagerGUI.IMCmdExec
{
	internal class CommandLineParser
	{
		public enum ActionId
		{
			Undefined,
			Error,
			Version,
			SingleCommand,
			InstallationSetRoot,
			Help,
			LogFile,
		};

		private string[] args;

		/// <summary>
		/// Prefixes are case-sensitive and may start with '/' or '-'. Both are one character, so
		/// the Substring lengths below fit either form; for example, '/Command:activate' yields
		/// 'activate'.
		/// </summary>
		private Regex rxCommand             = new Regex(@"^[/-]Command:");
		private Regex rxInstallationSetRoot = new Regex(@"^[/-]InstallationSetRoot:");
		private Regex rxExecutableWhiteList = new Regex(@"^[/-]ExecutableWhiteList:");
		private Regex rxLog                 = new Regex(@"^[/-]Log:");
		private Regex rxHelp                = new Regex(@"^[/-]Help");
		private Regex rxVersion             = new Regex(@"^[/-]Version");

		public CommandLineParser(string[] args)
		{
			this.args           = args;
		}

		public string InstallationSetRoot { get; set; }

		public string ExecutableWhiteList { get; set; }

		public string Command { get; set; }

		public string Log { get; set; }

		public Boolean Version { get; set; }

		public String ParseError { get; set; }

		public ActionId Action { get; set; }

		internal Boolean Parse()
		{
			Boolean result = true;

			try
			{
				foreach (String arg in this.args)
				{
					if (this.rxCommand.IsMatch(arg))
					{
						this.Command = arg.Substring("-Command:".Length);
						this.Action = this.Update(ActionId.SingleCommand);
					}
					else if (this.rxInstallationSetRoot.IsMatch(arg))
					{
						this.InstallationSetRoot = arg.Substring("-InstallationSetRoot:".Length);
						this.Action = this.Update(ActionId.SingleCommand);
					}
					else if (this.rxExecutableWhiteList.IsMatch(arg))
					{
						this.ExecutableWhiteList = arg.Substring("-ExecutableWhiteList:".Length);
						this.Action = this.Update(ActionId.SingleCommand);
					}
					else if (this.rxLog.IsMatch(arg))
					{
						this.Log = arg.Substring("-Log:".Length);
						this.Action = this.Update(ActionId.LogFile);
					}
					else if (this.rxHelp.IsMatch(arg))
					{
						this.Log = arg.Substring("-Help".Length);
						this.Action = this.Update(ActionId.Help);
					}
					else if (this.rxVersion.IsMatch(arg))
					{
						this.Log = arg.Substring("-Version".Length);
						this.Action = this.Update(ActionId.Version);
					}
					else
					{
						SessionManagerLogging.WriteErrorLogEntry(String.Format("Unknown command line option: '{0}'", arg));
					}
				}
			}
			catch (Exception ex)
			{
				result = false;
				SessionManagerLogging.WriteExceptionLogEntry(true, "Failed parsing command line arguments.", ex);
			}

			return result;
		}

		/// <summary>
		/// Combines the action found so far with the one implied by the current option. The first
		/// option sets it, repeats of the same kind keep it, and any mix or an earlier Error gives
		/// Error. For example, '-Command:activate -Log:x' ends as Error, while '-Command:activate
		/// -InstallationSetRoot:C:\x' stays SingleCommand.
		/// </summary>
		private ActionId Update(ActionId actionId)
		{
			if (this.Action == ActionId.Undefined)
			{
				return actionId;
			}
			else if (this.Action == ActionId.Error)
			{
				return ActionId.Error;
			}
			else if (this.Action == actionId)
			{
				return actionId;
			}
			else
			{
				return ActionId.Error;
			}
		}
	}
}

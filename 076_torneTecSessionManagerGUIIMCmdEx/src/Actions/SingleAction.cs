/*
 * Runs one activate or deactivate request against an installation set for the command-line tool.
 * Perform first validates its arguments. CheckPreconditions then checks administrator rights, a
 * pending reboot and conflicting running programs. Only after that does Initialize fetch the
 * shared InstallationSetServer instance into Manager. The set is then looked up by its root path
 * and the action is applied, with success read back from the set's IsActive state rather than
 * assumed. Failures during lookup or the action are logged and become false, while bad arguments
 * or a failed initialization throw to the caller.
 */
using System;
using torneTec.SessionManager;

namespace torneTec.SessionManagerGUI.IMCmdExec.Actions
{
	class SingleAction
	{
		#region Properties
		/// <summary>
		/// Set only by Initialize, so it stays null until Perform has passed the precondition
		/// checks.
		/// </summary>
		private InstallationSetServer Manager { get; set; }
		#endregion

		#region Not Public Members
		/// <summary>
		/// Logs the exception and returns false instead of throwing, so Perform decides how to
		/// report the failure.
		/// </summary>
		private Boolean Initialize()
		{
			Boolean result = false;

			try
			{
				this.Manager = InstallationSetServer.Instance;
				this.Manager.Initialize(null);
				result = true;
			}
			catch (Exception ex)
			{
				SessionManagerLogging.WriteExceptionLogEntry(true, "Failed to initialize SessionManager", ex);
			}

			return result;
		}

		/// <summary>
		/// Returns true only when the action may proceed. When BypassChecks is set, every check is
		/// skipped, and executableWhiteList is never applied.
		/// </summary>
		private Boolean CheckPreconditions(String executableWhiteList)
		{
			// Bypass checks as instructed by command arguments.
			if (PreconditionRequest.BypassChecks)
			{
				return true;
			}

			if (!PreconditionRequest.Instance.HasUserAdminRights)
			{
				SessionManagerLogging.WriteErrorLogEntry(string.Format("Method {0}: The current user does not have administrator rights. Method will return false.", GetType().ToString()));
				ConsoleWriter.WriteErrorToConsole("Can not modify any installation due to missing administrator rights.");
				return (false);
			}

			if (PreconditionRequest.Instance.IsSystemRebootRequired)
			{
				SessionManagerLogging.WriteInfoLogEntry(string.Format("Method {0}: A system reboot is pending. Method will return false.", GetType().ToString()));
				ConsoleWriter.WriteErrorToConsole("Can not modify any installation due to a pending reboot.");
				return false;
			}

			// Set white list files before checking for conflicts.
			if (!String.IsNullOrEmpty(executableWhiteList))
			{
				RunningProgramsManager.Instance.SetWhiteList(executableWhiteList);
			}

			// Programs with a user interface are not closed here. The user is asked to close them,
			// and the method falls through to return false.
			var blockingProcesses = RunningProgramsManager.Instance.ConflictingGuiPrograms;
			if (blockingProcesses.Count > 0)
			{
				var consoleMsg = new System.Text.StringBuilder();
				consoleMsg.AppendLine("Please close the following applications first. Action will be canceled.");

				var logMsg = new System.Text.StringBuilder("Action will be canceled due to the following running processes: ");
				foreach (string proc in blockingProcesses)
				{
					consoleMsg.AppendLine(proc);
					logMsg.Append(proc + ", ");
				}

				Console.WriteLine(consoleMsg.ToString());
				SessionManagerLogging.WriteErrorLogEntry(logMsg.ToString());
			}
			else
			{
				// With no interface programs in the way, the result depends on whether the
				// programs without an interface could be ended.
				return RunningProgramsManager.Instance.KillConflictingGuilessPrograms();
			}

			return false;
		}
		#endregion

		#region Internals
		internal Boolean Perform(String action, String installationSetRoot, String executableWhiteList)
		{
			if (String.IsNullOrWhiteSpace(action))
			{
				throw (new ArgumentNullException("action"));
			}
			if (String.IsNullOrWhiteSpace(installationSetRoot))
			{
				throw (new ArgumentNullException("installationSetRoot"));
			}

			// Take precautions and perform checks.
			if (!this.CheckPreconditions(executableWhiteList))
			{
				return false;
			}

			// Initialize SessionManager.
			if (!this.Initialize())
			{
				SessionManagerLogging.WriteErrorLogEntry("Failed to initialize session manager. Exception will be thrown.");
				throw (new Exception("Failed to initialize session manager."));
			}

			try
			{
				InstallationSet iset = this.Manager.GetInstallationSet(installationSetRoot);

				if (iset == null)
				{
					SessionManagerLogging.WriteErrorLogEntry("Installation does not exist: " + installationSetRoot);
					return false;
				}

				if (!iset.SupportsActivation)
				{
					SessionManagerLogging.WriteErrorLogEntry("Installation does not support to be activated or deactivated: " + installationSetRoot);
					return false;
				}

				// Case and surrounding spaces are ignored, so ' Activate ' is accepted. Any other
				// text returns false.
				switch (action.Trim().ToLowerInvariant())
				{
					case "activate":
						iset.Activate();
						return iset.IsActive;
					case "deactivate":
						iset.Deactivate();
						return !iset.IsActive;
					default:
						return false;
				}
			}
			catch (Exception ex)
			{
				SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method SingleAction.Perform.", ex);
			}

			return false;
		}
		#endregion
	}
}

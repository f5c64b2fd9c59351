/*
 * Holds one help installation request: its parsed options, a processing state and a creation time.
 * New jobs start as Initial, stamped with the current time, while the second constructor restores
 * a stored state and time, as JobFile.Read does.
 */
using torneTec.Common.Help.HelpAbsLayerHelper.HelpInstaller;
using torneTec.Common.Help.HelpAbsLayerHelper.Logging;
using torneTec.Common.Help.HelpInstallerHandler.Helper.Enums;

namespace torneTec.Common.Help.HelpInstallerHandler;

public class Job
{
	private readonly ILogger logger;

	public Job(ILogger logger, HelpInstallerOptions options)
	{
		this.logger = logger;

		this.Options = options;
		this.State = JobState.Initial;
		this.Created = DateTime.Now;
	}

	public Job(ILogger logger, HelpInstallerOptions options, JobState state, DateTime created)
	{
		this.logger = logger;
		this.Options = options;
		this.State = state;
		this.Created = created;
	}

	public AutoResetEvent ProcessingWaitEvent { get; set; }
	public HelpInstallerOptions Options { get; }
	public JobState State { get; set; }
	public DateTime Created { get; }
	/// <summary>
	/// Rebuilt from Options on every access; JobFile.Write joins these with ";" to persist the job.
	/// </summary>
	public string[] ArgumentsStringArray => Options.ToArgStringArray();

	/// <summary>
	/// Returns false only if building the summary or one of the checks throws; a missing release,
	/// language, help file or file on disk is only logged.
	/// </summary>
	public bool Validate()
	{
		try
		{
			var configuration =
				$"action: '{Options.Action}', overwritehelpset: '{Options.OverwriteHelpSet}', cobriliprogressdialogshown: '{Options.CobriliProgressDialogShown}', cobrililogfile: '{Options.CobriliLogFilepath}', helpsetpath: '{Options.HelpFilepath}'";

			// A final delete skips the uninstall checks entirely.
			if (Options.IsFinalDelete)
			{
				logger.Log("success", MessageType.Info);
				logger.Log("Configuration: " + configuration, MessageType.Info);
				return true;
			}


			if (Options.IsUninstall)
			{
				if (!Options.HasRelease)
				{
					logger.Log("Release parameter is null or empty.", MessageType.Info);
				}

				if (!Options.HasLanguage)
				{
					logger.Log("Language parameter is null or empty.", MessageType.Info);
				}

				if (!Options.HasHelpFile)
				{
					logger.Log("HelpFile arg must not be empty or null.", MessageType.Warning);
				}

				if (!File.Exists(Options.HelpFilepath))
				{
					logger.Log("File does not exists at: " + Options.HelpFilepath, MessageType.Warning);
				}

				logger.Log("success", MessageType.Info);
				logger.Log("Configuration: " + configuration, MessageType.Info);
			}
		}
		catch (Exception ex)
		{
			logger.Log($"Invalid configuration: {ex}", MessageType.Fatal);
			return false;
		}

		return true;
	}

	/// <summary>
	/// Set by FileInstaller.Process to ProcessingSucceeded or ProcessingFailed.
	/// </summary>
	public bool ProcessingSuccess => State == JobState.ProcessingSucceeded;
}

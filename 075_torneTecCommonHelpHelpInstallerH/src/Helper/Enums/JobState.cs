namespace torneTec.Common.Help.HelpInstallerHandler.Helper.Enums;

/// <summary>
/// State of a queued help installation job; it is saved by name in the job file.
/// </summary>
public enum JobState
{
	Initial,
	ProcessingSucceeded,
	ProcessingFailed
}

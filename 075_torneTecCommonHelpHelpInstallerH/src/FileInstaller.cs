/*
 * Installs or removes one help file for a single job by copying or deleting it under the media
 * folder. Process first resolves the release from the help file path and the language from a "jpn"
 * segment in that path. InternalProcess then dispatches on the job's action to CopyFile or
 * DeleteFile, and the outcome is written back to job.State. Both file operations build their
 * target through GetDestinationFilePath, which combines the media folder, release and language
 * folder and rejects any result that lands outside that folder.
 */
using torneTec.Common.Help.HelpAbsLayerHelper.HelpInstaller;
using static torneTec.Common.Help.HelpAbsLayerHelper.HelpInstaller.Arguments;
using torneTec.Common.Help.HelpAbsLayerHelper.Logging;
using torneTec.Common.Help.HelpInstallerHandler.Helper.Enums;
using static torneTec.Common.Help.HelpAbsLayerHelper.HelpInstaller.ReleaseResolver;
using Action = torneTec.Common.Help.HelpAbsLayerHelper.HelpInstaller.Arguments.Action;
using Language = torneTec.Common.Help.HelpInstallerHandler.Helper.Enums.Language;

namespace torneTec.Common.Help.HelpInstallerHandler;

public class FileInstaller
{
	private readonly ILogger logger;
	private readonly Job job;
	private readonly string cobriliMediaFolder;
	private const string DefaultRelease = "RLS2017-B";
	private const string JapaneseFolderNameSegment = "jpn";
	private Language language;
	private string release;

	public FileInstaller(ILogger logger, Job job, string cobriliMediaFolder)
	{
		this.logger = logger;
		this.job = job;
		this.cobriliMediaFolder = cobriliMediaFolder;
		// Stays in effect until ResolveRelease replaces it in Process.
		release = DefaultRelease;
	}

	public bool Process()
	{
		// Both resolvers must run before InternalProcess because GetDestinationFilePath reads the
		// release and language fields; calling InternalProcess directly uses the constructor's
		// release and the field's default language.
		ResolveRelease();
		ResolveLanguage();

		if (!this.InternalProcess())
		{
			logger.Log("Failed on: " + job.Options.ToArgString(), MessageType.Fatal);
			Console.WriteLine($"Failed: {job.Options.Action} {job.Options.HelpFilename}");

			// The job state is the result callers see afterwards; Job.ProcessingSuccess is true
			// only for ProcessingSucceeded.
			job.State = JobState.ProcessingFailed;
			return false;
		}

		job.State = JobState.ProcessingSucceeded;
		logger.Log("Success on: " + job.Options.ToArgString(), MessageType.Info);
		Console.WriteLine($"Success: {job.Options.Action} {job.Options.HelpFilename}");
		return true;
	}

	#region Private methods

	private void ResolveRelease()
	{
		release = ReleaseResolver.ResolveRelease(job.Options.HelpFilepath, DefaultRelease, logger);
	}

	private void ResolveLanguage()
	{
		try
		{
			language = Language.English;

			// Matches the segment anywhere in the lowercased path, so "C:\Help\JPN\a.chm" gives
			// Japanese; a null path throws here and lands in the catch, which falls back to
			// English.
			if (job.Options.HelpFilepath.ToLower().Contains(JapaneseFolderNameSegment))
			{
				logger.Log("Recognized name for japanese folder segment in filepath.", MessageType.Info);
				language = Language.Japanese;
			}

			logger.Log($"Language is: {language}", MessageType.Info);
		}
		catch (Exception ex)
		{
			logger.Log($"Error while trying to resolve language: {ex}.", MessageType.Warning);
			language = Language.English;
			logger.Log("Using english as default language", MessageType.Info);
		}
	}

	#endregion


	#region Public methods

	public bool InternalProcess()
	{
		logger.Log("Action: " + job.Options.Action, MessageType.Info);
		bool result;
		switch (job.Options.Action)
		{
			// Install and ForceInstall both call CopyFile with its default overwrite, so here they
			// behave the same.
			case Action.Install:
				result = CopyFile();
				break;
			case Action.ForceInstall:
				result = CopyFile();
				break;
			case Action.Uninstall:
				result = DeleteFile();
				break;
			default:
				result = false;
				logger.Log("Unable to determine file action.", MessageType.Warning);
				break;
		}

		return result;
	}

	private bool CopyFile(bool overwrite = true)
	{
		try
		{
			// The destination name comes from HelpFilename, while the file copied is read from
			// HelpFilepath.
			if (string.IsNullOrWhiteSpace(job.Options.HelpFilename))
			{
				logger.Log("Unable to read source file path.", MessageType.Warning);
				return false;
			}

			var destFilePath = GetDestinationFilePath(job.Options.HelpFilename);
			if (destFilePath is null)
			{
				logger.Log("Destination file path is outside of the media folder.", MessageType.Warning);
				return false;
			}

			var destDirName = Path.GetDirectoryName(destFilePath);
			if (string.IsNullOrEmpty(destDirName))
			{
				logger.Log("Unable to resolve destination file path.", MessageType.Warning);
				return false;
			}

			if (!Directory.Exists(destDirName))
			{
				logger.Log("Destination file path does not exist.", MessageType.Info);
				Directory.CreateDirectory(destDirName);
				logger.Log("Destination file path created: " + destDirName, MessageType.Info);
			}

			// Only the existing-file branch passes overwrite; when no target is present, the plain
			// File.Copy has nothing to collide with.
			if (File.Exists(destFilePath))
			{
				logger.Log("File exists at: " + destFilePath, MessageType.Info);
				File.Copy(job.Options.HelpFilepath, destFilePath, overwrite);
				logger.Log("Copied and overwrote file.", MessageType.Info);
			}
			else
			{
				logger.Log($"File does not exist at: {destFilePath}", MessageType.Info);
				File.Copy(job.Options.HelpFilepath, destFilePath);
				logger.Log($"Copied file.", MessageType.Info);
			}

			// Success is judged by the target being present after the copy, not by the copy call
			// returning.
			return File.Exists(destFilePath);
		}
		catch (Exception ex)
		{
			logger.Log($"Unable to copy file: {ex}", MessageType.Fatal);
		}

		return false;
	}

	private bool DeleteFile()
	{
		try
		{
			var srcFileName = job.Options.HelpFilename;
			if (string.IsNullOrWhiteSpace(srcFileName))
			{
				logger.Log("Unable to build destination file path.", MessageType.Warning);
				return true;
			}

			var destFilePath = GetDestinationFilePath(srcFileName);
			if (destFilePath is null)
			{
				logger.Log("Destination file path is outside of the media folder.", MessageType.Warning);
				return false;
			}

			if (File.Exists(destFilePath))
			{
				logger.Log("File does exist at: " + destFilePath, MessageType.Info);
				File.Delete(destFilePath);
				if (!File.Exists(destFilePath))
				{
					logger.Log($"File deleted.", MessageType.Info);
				}
				else
				{
					logger.Log("File was not deleted!", MessageType.Warning);
				}
			}
			else
			{
				logger.Log("Unable to delete. File does not exist at: " + destFilePath, MessageType.Warning);
			}

			// Reports success whenever the target is gone, so a file that was already absent also
			// counts as uninstalled.
			return !File.Exists(destFilePath);
		}
		catch (Exception ex)
		{
			logger.Log($"Unable to delete file: {ex}", MessageType.Fatal);
		}

		return false;
	}

	private string? GetDestinationFilePath(string fileName)
	{
		// Example: media folder "C:\Media", release "RLS2017-B" and English give
		// "C:\Media\RLS2017-B\en"; the file name "a.chm" yields "C:\Media\RLS2017-B\en\a.chm" and
		// is returned, while "..\a.chm" normalizes to "C:\Media\RLS2017-B\a.chm", fails the prefix
		// check and returns null.
		var destFolder = Path.GetFullPath(Path.Combine(cobriliMediaFolder, release, GetLanguageFolderName()));
		var destFilePath = Path.GetFullPath(Path.Combine(destFolder, fileName));
		// The separator is appended so that a sibling such as "...\en2\a.chm" does not pass as
		// inside "...\en"; the comparison ignores case.
		var folderPrefix = destFolder.EndsWith(Path.DirectorySeparatorChar.ToString()) || destFolder.EndsWith(Path.AltDirectorySeparatorChar.ToString())
			? destFolder
			: destFolder + Path.DirectorySeparatorChar;
		return destFilePath.StartsWith(folderPrefix, StringComparison.OrdinalIgnoreCase) ? destFilePath : null;
	}

	private string GetLanguageFolderName()
	{
		return language switch
		{
			Language.English => "en",
			Language.Japanese => "ja",
			_ => "en"
		};
	}

	#endregion
}

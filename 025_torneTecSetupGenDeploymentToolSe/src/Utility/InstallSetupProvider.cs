namespace torneTec.SetupGen.DeploymentToolSet.Core.Utility
{
	using torneTec.SetupGen.DeploymentToolSet.Core.Data;
	using Global = torneTec.SetupGen.DeploymentToolSet.Core.Global;
	using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
	using torneTec.SetupGen.DeploymentToolSet.Core.Properties;

	/// <summary>
	/// Provides functionalities to execute SetupDesk, MasterSetup, PatchInstall, Installation Manager, and Windows Installer.
	/// This class implements the <see cref="IInstallSetupProvider" />
	/// </summary>
	/// <seealso cref="IInstallSetupProvider" />
	public class InstallSetupProvider : IInstallSetupProvider
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="InstallSetupProvider"/> class.
		/// </summary>
		/// <param name="logger">Message handling instance</param>
		public InstallSetupProvider(IMessageLogger logger)
		{
			this.Logger = logger;
		}

		/// <summary>
		/// Gets a <see cref="IMessageLogger"/>
		/// </summary>
		/// <value>
		/// The logger.
		/// </value>
		public IMessageLogger Logger { get; }

		/// <summary>
		/// Gets or sets a value of the <see cref="bool"/> to set setup in verbose mode, print processed files on the console.
		/// Default: <c>false</c>.
		/// </summary>
		/// <value>
		///   <c>true</c> if verboase mode is enabled; otherwise, <c>false</c>.
		/// </value>
		public bool Verbose { get; set; }

		/// <summary>
		/// Gets or sets a value of the <see cref="bool"/> to allow setup to print the progress.
		/// Default: <c>false</c>.
		/// </summary>
		/// <value>
		///   <c>true</c> if printing progress is enabled; otherwise, <c>false</c>.
		/// </value>
		public bool ShowProgress { get; set; }

		/// <summary>
		/// Gets or sets a value of the <see cref="bool"/> to set setup and automatically restart the OS.
		/// </summary>
		/// <value>
		///   <c>true</c> if setup should be automatically restart; otherwise, <c>false</c>.
		/// </value>
		public bool AcceptOs { get; set; }

		/// <summary>
		/// Gets or sets a value of the <see cref="bool"/> to set setup to installs/uninstalls redistributes.
		/// Default: <c>false</c>.
		/// </summary>
		/// <value>
		///   <c>true</c> if installing the redistributes is enabled; otherwise, <c>false</c>.
		/// </value>
		public bool InstallRedist { get; set; }

		/// <summary>
		/// Returns the setup action (install, repair, modify or uninstall) based on the action specified.
		/// </summary>
		/// <param name="commandType">Action to be executed. Refer <see cref="CommandType"/> enumeration for list of actions.</param>
		private string GetCommandForSetup(CommandType commandType)
		{
			switch (commandType)
			{
				case CommandType.Modify:
					return "--modify";
				case CommandType.Install:
					return "--install";
				case CommandType.Repair:
					return "--repair";
				case CommandType.Uninstall:
					return "--uninstall";
				// Unknown command types fall back to install rather than failing.
				default:
					return "--install";
			}
		}

		/// <summary>
		/// Executes SetupDesk for processing installation/uninstallation.
		/// </summary>
		/// <param name="dvd">Data of the <see cref="DvdInfo"/> from DVD.</param>
		/// <param name="captionToDisplay">Caption of the installed software</param>
		/// <param name="progressValue">General progress value</param>
		public int InvokeDvdSetup(DvdInfo dvd, string captionToDisplay, double progressValue)
		{
			// The ini file is named after the DVD id, for example id "A1" gives "A1.ini" in the
			// ini folder.
			var iniPath = System.IO.Path.Combine(Global.IniFolder, dvd.Id + ".ini");
			var setupPath = System.IO.Path.Combine(dvd.RootPath, dvd.FolderName, Global.SetupCmdExe);
			var argumentAcceptOs = this.AcceptOs ? "--acceptos" : string.Empty;
			// When the command-line setup is not on the DVD, the GUI setup is used and AcceptOs
			// maps to --nogui instead of --acceptos.
			if (!System.IO.File.Exists(setupPath))
			{
				setupPath = Path.Combine(dvd.RootPath, dvd.FolderName, Global.SetupExe);
				argumentAcceptOs = this.AcceptOs ? "--nogui" : string.Empty;
			}

			var setupVerbose = this.Verbose ? "--verbose" : string.Empty;
			var setupShowProgress = this.ShowProgress ? "--showprogress" : string.Empty;
			var setupInstallRedist = this.InstallRedist ? "--installredist" : string.Empty;
			// Flags that are off become empty strings, leaving extra spaces in the argument line;
			// the ini path is not quoted, unlike the log folder.
			string setupArguments = $"{GetCommandForSetup(dvd.CommandType)} {"--load"} {iniPath} {setupVerbose} {"--ignorependingreboot"} {"--noreboot"} {setupInstallRedist} {"--logfolder"} \"{this.Logger.GetMasterSetupLogFolder(dvd.Id)}\" {setupShowProgress} {argumentAcceptOs}";
			this.Logger.LogInfo(string.Format(Resources.InstallingWithParameters, setupPath, setupArguments));
			return Util.ExecuteAndWaitForProcess(setupPath, setupArguments, this.Logger, captionToDisplay, progressValue);
		}

		/// <summary>
		/// Invokes the patch setup.
		/// </summary>
		/// <param name="path">Path to patch setup</param>
		/// <param name="captionToDisplay">Caption to be displayed during execution. Current value is the name of the patch</param>
		/// <param name="progressValue">Value to be used for Progress update</param>
		/// <param name="progressText">Only relevant for DispForm, nulls will be ignored. <see cref="Ext.Interfaces.IMsg.ProgressText"/></param>
		/// <returns>Exit code of process</returns>
		public int InvokePatchSetup(string path, string captionToDisplay, double progressValue, string progressText = null)
		{
			string verbose = this.Verbose ? "--verbose" : string.Empty;
			// Patches always run with --nogui; only verbose output can be switched.
			string setupArguments = $"{"--install"} {"--nogui"} {verbose} {"--ignorependingreboot"} {"--noreboot"}";
			this.Logger.LogInfo(string.Format(Resources.InstallingPatchWithParameters, path, setupArguments));
			this.Logger.LogInfo(Resources.InstallPatchWaitMessage);
			return Util.ExecuteAndWaitForProcess(path, setupArguments, this.Logger, captionToDisplay, progressValue, progressText);
		}

		/// <summary>
		/// Invokes a standard Windows CMD call
		/// </summary>
		/// <param name="path">Path to setup</param>
		/// <param name="arguments">Arguments to be used for installation</param>
		/// <returns>Exit code of process</returns>
		public int InvokeInstallAction(string path, string arguments)
		{
			return Util.ExecuteAndWaitForProcess(path, arguments, this.Logger);
		}

		/// <summary>
		/// Calculates the memory space required to install the software.
		/// </summary>
		/// <param name="path">Path of the software</param>
		/// <returns>Size of the software</returns>
		public long CalculateSpaceRequiredForSetup(string path)
		{
			// Size in bytes, summed recursively; a path that is neither a directory nor a file
			// counts as 0.
			if (Directory.Exists(path))
			{
				var dirInfo = new DirectoryInfo(path);
				var filesInDir = dirInfo.EnumerateFiles().Sum(file => file.Length);
				// Each subdirectory recurses through this method, so the whole tree is included.
				var filesInSubDirs = dirInfo.EnumerateDirectories().Sum(subDir => CalculateSpaceRequiredForSetup(subDir.FullName));
				return filesInDir + filesInSubDirs;
			}
			else if (File.Exists(path))
			{
				var file = new FileInfo(path);
				return file.Length;
			}
			return 0;
		}

		/// <summary>
		/// Executes MasterSetup for processing installation/repair/uninstallation from DVD.
		/// </summary>
		/// <param name="dvd">Data of the <see cref="DvdInfo"/> from DVD.</param>
		/// <param name="captionToDisplay">Caption of the installed software</param>
		/// <param name="progress">General progress value</param>
		public int InvokeMasterSetup(DvdInfo dvd, string captionToDisplay, double progress)
		{
			var setupVerbose = this.Verbose ? "--verbose" : string.Empty;
			var setupShowProgress = this.ShowProgress ? "--showprogress" : string.Empty;
			var setupLoad = string.Empty;

			// for repair we need to pass the ini file otherwise, user has to select the needed products
			if (dvd.CommandType == CommandType.Repair)
			{
				setupLoad = $"{"--load"} {Path.Combine(Global.IniFolder, dvd.Id + ".ini")} {"--dvdroot"} {dvd.RootPath}";
			}

			string setupArguments = $"{this.GetCommandForSetup(dvd.CommandType)} {setupLoad} {"--noreboot"} {setupVerbose} {setupShowProgress} {"--logfolder"} \"{this.Logger.GetMasterSetupLogFolder(dvd.Id)}\" {"--ignorependingreboot"}";
			// MasterSetup runs from the local setup folder, not from the DVD root.
			var executablePath = Path.Combine(dvd.LocalSetupFolder, Global.MasterSetupExe);
			this.Logger.LogInfo(string.Format(Resources.InvokingWithParameters, executablePath, setupArguments));
			return Util.ExecuteAndWaitForProcess(executablePath, setupArguments, this.Logger, captionToDisplay, progress);
		}

		/// <summary>
		/// Executes the MSI of the Installation Manager.
		/// </summary>
		/// <param name="guid">GUID of the MSI to execute</param>
		public int InvokeWindowsInstaller(string guid)
		{
			var logPath = Global.WindowsInstallerLog;
			// Without a log folder the MSI log goes to the bare file name, so it lands relative to
			// the working directory.
			if (this.Logger.LogFolder != null)
			{
				var msiLogPath = Path.Combine(this.Logger.LogFolder, this.Logger.Timestamp);
				logPath = Path.Combine(msiLogPath, Global.WindowsInstallerLog);
				if (!Directory.Exists(msiLogPath))
				{
					Directory.CreateDirectory(msiLogPath);
				}
			}

			// ShowProgress shows the basic MSI progress UI; otherwise msiexec runs fully silent.
			var displayNoneFlag = this.ShowProgress ? "/passive" : "/quiet";
			// The doubled braces write literal braces, so the GUID must be passed without them,
			// e.g. "1234-..." becomes "{1234-...}"; /x uninstalls and /l+ev appends errors and
			// verbose output to the log.
			string msiArguments = $"/x {{{guid}}} {displayNoneFlag} /l+ev \"{logPath}\" ";
			// msiexec is taken from the system directory (or the DTS_MSIEXEC setting) rather than found through PATH.
			var msiExecPath = Global.MsiExec;

			this.Logger.LogInfo(string.Format(Resources.InvokingWithParameters, msiExecPath, msiArguments));
			return Util.ExecuteAndWaitForProcess(msiExecPath, msiArguments, this.Logger);
		}

		/// <summary>
		/// Executes the patch uninstaller to uninstall patches in the service pack.
		/// </summary>
		/// <param name="path">Installation path for merged patches</param>
		public int InvokeMergedPatchInstaller(string path)
		{
			string verbose = this.Verbose ? "--verbose" : string.Empty;
			// Same flags as InvokePatchSetup but with --uninstall, and no progress caption is
			// passed.
			string setupArguments = $"{"--uninstall"} {"--nogui"} {verbose} {"--ignorependingreboot"} {"--noreboot"}";
			this.Logger.LogInfo(string.Format(Resources.UninstallingPatchWithParameters, path, setupArguments));
			return Util.ExecuteAndWaitForProcess(path, setupArguments, this.Logger);
		}
	}
}

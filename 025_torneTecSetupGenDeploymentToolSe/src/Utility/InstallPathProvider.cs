namespace torneTec.SetupGen.DeploymentToolSet.Core.Utility
{
	using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
	using torneTec.SetupGen.DeploymentToolSet.Core.Utility.Settings;

	/// <summary>
	/// Provides file system locator
	/// </summary>
	public class InstallPathProvider : IInstallPathProvider
	{
		/// <summary>
		/// Gets the path to the installation folder.
		/// </summary>
		/// <returns>List of all installation paths</returns>
		public IReadOnlyList<string> GetInstallationPaths()
		{
			// Both the 64-bit and the x86 common Program Files locations are returned, 64-bit
			// first.
			return new List<string>
			{
				Path.Combine(Global.CommonProgramFilesFolder, "torneTec", "Setup"),
				Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFilesX86), "torneTec", "Setup"),
			};
		}

		/// <summary>
		/// Gets the Installation Manager file path.
		/// </summary>
		/// <returns>Path to installation manager</returns>
		public string GetInstallationManagerMsiPath()
		{
			return Path.Combine(Global.TorneTecSetupFolder, Global.InstallationManagerMsi);
		}

		/// <summary>
		/// Gets the Installation Manager installed path (after the Installation Manager is installed).
		/// </summary>
		/// <returns>Path to Installation Manager Executable</returns>
		public string GetInstallationManagerPath()
		{
			return Path.Combine(Global.InstallationManagerFolder, Global.InstallationManagerExe);
		}

		/// <summary>
		/// Gets the default patch source folders
		/// </summary>
		/// <returns>List of default source folders</returns>
		public List<string> GetDefaultPatchSourceFolders()
		{
			// On first use the settings file is seeded with the downloads folder, so the read
			// below always has a file to load.
			if (!File.Exists(Global.SettingsFile)) // if the setting file does not exist, create one and put the downloads folder
			{
				SettingsFileHandler.UpdatePatchSourceSetting(new List<string>() { Global.DownloadsFolder });
			}

			return SettingsFileHandler.ReadPatchSourceSetting();
		}

		/// <summary>
		/// Gets the path of the <see cref="Global.PatchDescriptionXml"/> file in temporary folder.
		/// </summary>
		/// <value>
		/// The path of the <see cref="Global.PatchDescriptionXml"/> file in temporary folder.
		/// </value>
		public string TempPatchDescriptionPath
		{
			get
			{
				// Same location ServicePackExtractor.GetPatchInstallerInfo extracts the patch
				// description into.
				return Path.Combine(Global.TempFolder, Global.PatchDescriptionXml);
			}
		}
	}
}

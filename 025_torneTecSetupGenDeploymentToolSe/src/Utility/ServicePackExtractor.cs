namespace torneTec.SetupGen.DeploymentToolSet.Core.Utility
{
	using System.Diagnostics;
	using System.Text.RegularExpressions;
	using torneTec.SetupGen.DeploymentToolSet.Core.Data;
	using Global = torneTec.SetupGen.DeploymentToolSet.Core.Global;
	using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
	using torneTec.SetupGen.DeploymentToolSet.Core.Properties;

	/// <summary>
	/// Provides functionality to process the 7z archived patch files.
	/// </summary>
	public class ServicePackExtractor : IServicePackExtractor
	{
		private readonly IMessageLogger logger;

		/// <summary>
		/// Initializes a new instance of the <see cref="ServicePackExtractor"/> class.
		/// </summary>
		/// <param name="logger">Message handling instance</param>
		public ServicePackExtractor(IMessageLogger logger)
		{
			this.logger = logger;
		}

		/// <summary>
		/// Invokes 7za.exe instance to provide a list of all patches included in the patch
		/// </summary>
		/// <param name="archivePath">Path to the patch</param>
		/// <returns>List of all patch setups from the patch</returns>
		private string ReadServicePackInfo(string archivePath)
		{
			try
			{
				Process proc = new Process
				{
					StartInfo =
					{
						FileName = "7za.exe",
						Arguments = $" l -slt \"{archivePath}\" ",
						RedirectStandardOutput = true,
						UseShellExecute = false,
						WindowStyle = ProcessWindowStyle.Hidden,
					},
				};
				proc.Start();
				// Output is read to the end before WaitForExit so a full output buffer cannot
				// block the child process.
				string procOutput = proc.StandardOutput.ReadToEnd();
				proc.WaitForExit();

				return procOutput;
			}
			catch (Exception e)
			{
				this.logger.LogError(e, string.Format(Resources.ReadServicePackError, archivePath));
			}

			// On failure an empty string is returned, which gives GetServicePackInfo no rows and
			// so a null result.
			return string.Empty;
		}

		/// <summary>
		/// Gets a list of patch names included in the patch.
		/// </summary>
		/// <param name="archivePath">Path to the patch</param>
		/// <returns>List of patches included in the patch</returns>
		public List<Patch> GetServicePackInfo(string archivePath)
		{
			// Stays null when no matching setup is found, so callers must handle null as well as a
			// list.
			List<Patch> listPatches = null;

			// inserted newline character, as par7zip output will not have any newline char and all splits will be one long string
			string[] rowsInPatch = ReadServicePackInfo(archivePath).Split(new string[] { "\r\n", "=" }, StringSplitOptions.None).Select(row => row.Trim()).Where(row => row.Length > 0).ToArray();

			// get all the patch details in the service pack - this will help to move the service pack to the specified location
			string[] setupFiles = Array.FindAll(rowsInPatch, o => Regex.IsMatch(o, @"(.*).exe")); // gets all the patches in service pack (i.e. exe)
			foreach (string filename in setupFiles)
			{
				// The archive itself and the known installer executables are excluded, leaving
				// only the contained patch setups.
				if (!filename.Contains(archivePath) &&
					!filename.Contains(Global.SetupExe) &&
					!filename.Contains(Global.ServicePackInstallerExe) &&
					!filename.Contains(Global.LanguagePackInstallerExe) &&
					!filename.Contains(Global.MergedPatchInstallerExe))
				{
					Patch patch = new Patch { Name = filename };
					if (listPatches == null)
					{
						listPatches = new List<Patch>();
					}

					// Duplicate names are skipped, so each patch appears once even if listed
					// several times.
					if (listPatches.All(p => p.Name != patch.Name))
					{
						listPatches.Add(patch);
					}
				}
			}

			return listPatches;
		}

		/// <summary>
		/// Gets the patch installer information i.e. GUIDs.
		/// </summary>
		/// <returns>True on success.</returns>
		/// <param name="archivePath">Set path to merged patch</param>
		public bool GetPatchInstallerInfo(string archivePath)
		{
			string patchDescXmlPath = Path.Combine(Global.TempFolder, Global.PatchDescriptionXml);

			this.logger.LogInfo(string.Format(Resources.ReadingPatchDescInfo, archivePath));

			try
			{
				// remove it if already exists
				if (File.Exists(patchDescXmlPath))
				{
					// The old description is deleted first, so a file left from an earlier archive
					// cannot pass for this one's.
					File.Delete(patchDescXmlPath);
				}

				// extracts SPPatchInstInfo.xml from patch installer for offline patch
				using (Process proc = new Process())
				{
					proc.StartInfo.FileName = "7za.exe";
					proc.StartInfo.Arguments = $" e \"{archivePath}\" {Global.PatchDescriptionXml} -o\"{Global.TempFolder}\"";
					proc.StartInfo.RedirectStandardOutput = true;
					proc.StartInfo.UseShellExecute = false;
					proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
					proc.Start();
					// The output is read while the process runs, so a full pipe cannot block it.
					proc.StandardOutput.ReadToEnd();
					proc.WaitForExit();

					// Exit code 0 is taken as success; the extracted file is not checked for
					// existence.
					return proc.ExitCode == 0;
				}
			}
			catch (Exception e)
			{
				this.logger.LogError(e, string.Format(Resources.ErrorReadingPatchInstaller, archivePath));
			}

			return false;
		}
	}
}

namespace torneTec.SetupGen.DeploymentToolSet.Core.Utility
{
	using torneTec.SetupGen.DeploymentToolSet.Core.Data;
	using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
	using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces.Enum;
	using YamlDotNet.Serialization;

	/// <summary>
	/// Provides functionality to use the Installation Manager
	/// </summary>
	public class InstallationManagerApiProvider : IInstallationManagerApiProvider
	{
		/// <summary>
		/// The API path is built from this folder, so both always sit under the common Program
		/// Files location, never the x86 one.
		/// </summary>
		private static readonly string InstallationManagerPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles), "torneTec", "InstallationManager");
		public static readonly string InstallationManagerApiPath = Path.Combine(InstallationManagerPath, "bin", "torneTec.InstallationManager.API.dll");
		/// <summary>
		/// Bare file name, so the process start relies on the working directory or PATH to find the
		/// connection tool.
		/// </summary>
		private static readonly string ImApiExe = "torneTec.InstallationManagerConnection.exe";
		private readonly IMessageLogger logger;

		/// <summary>
		/// Initializes a new instance of the <see cref="InstallationManagerApiProvider"/> class.
		/// Provides the functionality to access methods of the Installation Manager
		/// </summary>
		/// <param name="logger">Message handling instance</param>
		public InstallationManagerApiProvider(IMessageLogger logger)
		{
			this.logger = logger;
		}

		/// <summary>
		/// Try to decrypt if this an encrypted CLI.
		/// </summary>
		/// <returns>Returns a status code value.</returns>
		public ErrorCode DecryptInstallations()
		{
			// The process exit code is cast directly, so any code without a matching ErrorCode
			// member still comes through as a numeric value.
			return (ErrorCode)Util.ExecuteAndWaitForProcess(ImApiExe, "decrypt", logger);
		}

		/// <summary>
		/// Queries the Installation Manager all installations and installed software.
		/// </summary>
		/// <returns>Porvides all installed software</returns>
		public IList<InstallationSet> GetInstallationSets()
		{
			// GetTempFileName creates an empty file, so if the list command writes nothing the
			// deserializer reads an empty document.
			string installationsConfigXml = Path.GetTempFileName();
			// The exit code is not checked here; a failed list shows up only through the content
			// of the output file.
			Util.ExecuteAndWaitForProcess(ImApiExe, $"list -t Installations -o \"{installationsConfigXml}\"", logger);
			IDeserializer deserializer = new DeserializerBuilder()
				.Build();

			// Despite the variable name, the output is parsed as YAML into a list of
			// InstallationSet entries.
			List<InstallationSet> installationSets = deserializer.Deserialize<List<InstallationSet>>(File.ReadAllText(installationsConfigXml));
			return installationSets;
		}

		/// <summary>
		/// Activates the installations by given product code
		/// </summary>
		/// <param name="productCode">Code identification the software</param>
		public void ActivateInstallation(string productCode)
		{
			// Null or empty codes are skipped so the tool is never started with an empty quoted -g
			// value.
			if (string.IsNullOrEmpty(productCode))
			{
				return;
			}

			Util.ExecuteAndWaitForProcess(ImApiExe, "activate -g \"" + productCode + "\"", logger);
		}

		/// <summary>
		/// Activates/Deactivates given list of products
		/// </summary>
		/// <param name="activationList">List of product codes</param>
		public void ActivateAndDeactivateInstallations(IList<string> activationList)
		{
			// An empty list returns early, so the tool is never asked to activate nothing.
			if (activationList.Count == 0)
				return;

			// Codes are joined with single spaces and not quoted, so a code containing a space
			// would be split into two arguments.
			var activateList = string.Join(" ", activationList.Select(product => $"{product}"));
			// The -d flag makes this call also deactivate, unlike ActivateInstallation, which
			// passes only -g.
			Util.ExecuteAndWaitForProcess(ImApiExe, $"activate -g {activateList} -d", logger);
		}

		/// <summary>
		/// Queries the Installation Manager all avaialble extensions
		/// </summary>
		/// <param name="installationsConfigXml">Installed software information</param>
		/// <returns>Flag whether extension query successful or not</returns>
		public bool GetAvailableExtensions(string installationsConfigXml)
		{
			// Only exit code 0 counts as success; the caller owns the output path and reads the
			// file itself.
			return Util.ExecuteAndWaitForProcess(ImApiExe, $"list -t AvailableExtensions -o \"{installationsConfigXml}\"", logger) == 0;
		}

		/// <summary>
		/// Provides the informtion about installed MATLAB configurations
		/// </summary>
		/// <returns>List of configurations</returns>
		public List<MatlabIntegration> GetMatlabIntegrations()
		{
			string matlabIntegrationsYml = Path.GetTempFileName();
			Util.ExecuteAndWaitForProcess(ImApiExe, $"list -t Matlab -o \"{matlabIntegrationsYml}\"", logger);
			IDeserializer deserializer = new DeserializerBuilder()
				.Build();
			// Entries are read as MatlabIntegrationWithProduct, the same shape
			// RemoveMatlabIntegrations and ConfigureMatlabIntegration write.
			var installationSets = deserializer.Deserialize<List<MatlabIntegrationWithProduct>>(File.ReadAllText(matlabIntegrationsYml));

			// An empty or missing document deserializes to null, so callers always get a list,
			// possibly empty, never null.
			return installationSets?.ConvertAll<MatlabIntegration>(s => s.ToMatlabIntegration()) ?? new List<MatlabIntegration>();
		}

		/// <summary>
		/// Removes the integration of given MATLAB releages from installed product
		/// </summary>
		/// <param name="matlabIntegrations">List of integrations</param>
		public void RemoveMatlabIntegrations(ICollection<MatlabIntegration> matlabIntegrations)
		{
			// The query is lazy; it runs only when the serializer enumerates it on the next lines.
			var integrationsToRemove = matlabIntegrations.Select(m => new MatlabIntegrationWithProduct(m));

			string removeIntegrationsYml = Path.GetTempFileName();
			ISerializer serializer = new SerializerBuilder()
				.Build();
			// All integrations go into one YAML file, so the tool removes them in a single call,
			// and an empty collection still starts it.
			File.WriteAllText(removeIntegrationsYml, serializer.Serialize(integrationsToRemove));

			Util.ExecuteAndWaitForProcess(ImApiExe, $"matlab -c \"{removeIntegrationsYml}\" -t Remove", logger);
		}

		/// <summary>
		/// Adds an integration of given MATLAB releages to installed product
		/// </summary>
		/// <param name="matlabIntegration">MATLAB release </param>
		/// <param name="errorCode">Storage for error code to be defined</param>
		/// <returns>Result of the process</returns>
		public bool ConfigureMatlabIntegration(MatlabIntegration matlabIntegration, out ErrorCode errorCode)
		{
			string matlabIntegrationYml = Path.GetTempFileName();
			ISerializer serializer = new SerializerBuilder()
				.Build();
			// A single object is written here, not a list as in the remove path.
			File.WriteAllText(matlabIntegrationYml, serializer.Serialize(new MatlabIntegrationWithProduct(matlabIntegration)));

			var code = Util.ExecuteAndWaitForProcess(ImApiExe, $"matlab -c \"{matlabIntegrationYml}\" -t Add", logger);
			errorCode = (ErrorCode)code;
			return errorCode == ErrorCode.SUCCESS;
		}

		/// <summary>
		/// Processes an export of a given installation into a configuration file
		/// </summary>
		/// <param name="exportFile">Exiosting InstallationProfile.xml</param>
		public void ExportConfiguration(string exportFile)
		{
			// The exit code is discarded, so a failed export is not reported to the caller.
			Util.ExecuteAndWaitForProcess(ImApiExe, $"export -o \"{exportFile}\"", logger);
		}

	}
}

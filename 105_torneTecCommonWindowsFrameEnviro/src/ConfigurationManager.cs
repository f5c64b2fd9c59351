using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;

using CmnDSLHInformation;

using torneTec.Common.Automation.ApplicationEnvironment;
using torneTec.Common.Configuration;
using torneTec.Common.FeatureManager;
using torneTec.Common.ProductInformation;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.Environment
{
	/// <summary>
	/// What the component loader reads from the frame's configuration.
	/// </summary>
	internal interface IPluginLoaderConfiguration
	{
		string ExecutableDirectory { get; }

		string ExecutableFileName { get; }

		bool IsComponentLicenseValid(string componentName);
	}

	/// <summary>
	/// The frame's configuration (missing from the sources; written from its callers): the product
	/// and application versions from the executable, the settings of the environment accessor, and
	/// the licence checks. A licence is granted only when the licence information lists it as
	/// allocated (see CmnDSLHInformation); nothing else passes the checks.
	/// </summary>
	internal class ConfigurationManager : IConfiguration, IPluginLoaderConfiguration
	{
		private const string FrameSection = "NXFrame";

		private readonly CommandLine commandLine;

		private readonly ITraceWriter traceWriter;

		private readonly Action allowSaveSettings;

		private readonly ProductVersion version;

		internal ConfigurationManager(CommandLine commandLine, ITraceWriter traceWriter, IShutdown shutdown, Action allowSaveSettings)
		{
			// The shutdown service is only needed while constructing, to cancel startup, so it is
			// checked but not kept.
			if (shutdown == null)
			{
				throw new ArgumentNullException(nameof(shutdown));
			}

			this.commandLine = commandLine ?? throw new ArgumentNullException(nameof(commandLine));
			this.traceWriter = traceWriter ?? throw new ArgumentNullException(nameof(traceWriter));
			// This may be null; Shutdown invokes it only if it is set.
			this.allowSaveSettings = allowSaveSettings;

			// GetEntryAssembly returns null when the process is not started from a managed
			// executable, so the path falls back to this assembly.
			string executable = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).Location;
			this.ExecutableDirectory = Path.GetDirectoryName(executable);
			this.ExecutableFileName = Path.GetFileName(executable);

			try
			{
				this.Environment = new EnvironmentAccessor(executable);
			}
			catch (Exception ex)
			{
				TraceMethods.Exception(this.traceWriter, "Cannot create environment accessor.", ex);
				shutdown.CancelStartup(ShutdownReason.NoEnvironmentAccessor);
			}

			FileVersionInfo fileVersion = FileVersionInfo.GetVersionInfo(executable);
			string name = Path.GetFileNameWithoutExtension(executable);
			// The version is built from the file version without its revision, for example 3.2.17.
			// The display name falls back to the file name when ProductName is empty.
			this.version = new ProductVersion
			{
				Major = fileVersion.FileMajorPart,
				Minor = fileVersion.FileMinorPart,
				Maintenance = fileVersion.FileBuildPart,
				VersionString = $"{fileVersion.FileMajorPart}.{fileVersion.FileMinorPart}.{fileVersion.FileBuildPart}",
				UniqueName = name,
				DisplayName = string.IsNullOrEmpty(fileVersion.ProductName) ? name : fileVersion.ProductName,
				Description = fileVersion.FileDescription,
				ReleaseName = string.Empty,
				SpecialBuild = fileVersion.SpecialBuild
			};

			TraceMethods.Info(this.traceWriter, $"Configuration of {this.version.UniqueName} {this.version.VersionString} in {this.ExecutableDirectory}.");
		}

		internal IEnvironmentAccessor2 Environment { get; }

		internal IMessageHandler MessageHandler { get; set; }

		internal IDSFeatureManager FeatureManager { get; private set; }

		/// <summary>
		/// Settings are read again on every access and are not cached, so a change in the global
		/// settings takes effect at the next read.
		/// </summary>
		internal bool TraceCallContext => this.ReadInt("TraceCallContext", 0) != 0;

		internal bool LogHelpRequests => this.ReadInt("LogHelpRequests", 0) != 0;

		public string ExecutableDirectory { get; }

		public string ExecutableFileName { get; }

		public IProductVersion ApplicationVersion => this.version;

		public IProductVersion ProductVersion => this.version;

		public IAeApplicationEnvironment ApplicationEnvironment => null;

		public bool HasDisclaimer => false;

		public bool HasNavigationBar => this.ReadInt("HasNavigationBar", 0) != 0;

		/// <summary>
		/// These flags default to on; the others default to off.
		/// </summary>
		public bool CanSerializeWorkingArea => this.ReadInt("CanSerializeWorkingArea", 1) != 0;

		public IEnumerable<IKeyboardContextBindings> KeyboardBindings => new IKeyboardContextBindings[0];

		public int MaximalNumberOfRecentFiles => this.ReadInt("MaximalNumberOfRecentFiles", 10);

		public string DefaultViewSetLayoutExportFile => null;

		public bool ShowTrayIconIfHidden => this.ReadInt("ShowTrayIconIfHidden", 1) != 0;

		public string ThemeName => null;

		public string ThemeNameWindows11 => null;

		public string RibbonStyle => null;

		public bool LogShutdownRequestMessages => true;

		public bool MayCustomizeViewSets => true;

		public bool MayCustomizeRibbon => true;

		public bool ForwardCommandLine => this.ReadInt("ForwardCommandLine", 0) != 0;

		public bool RemoveTimerMessages => false;

		public bool UseProductVersionAsApplicationVersion => false;

		/// <summary>
		/// The application starts only with an allocated licence of its product.
		/// </summary>
		public bool CanStart(out string startupRejectedReason, out int otherProcessId, out int exitCode)
		{
			otherProcessId = 0;
			// The licence is looked up by UniqueName, which is the executable's file name without
			// its extension.
			if (HasAllocatedLicense(this.version.UniqueName))
			{
				startupRejectedReason = string.Empty;
				exitCode = 0;
				return true;
			}

			startupRejectedReason = $"No licence for {this.version.DisplayName}.";
			// The exit code is the numeric ShutdownReason, so callers can tell a licence failure
			// apart from other startup failures.
			exitCode = (int)ShutdownReason.NoLicenseHandler;
			TraceMethods.Error(this.traceWriter, startupRejectedReason);
			return false;
		}

		/// <summary>
		/// A frame component is loaded only with an allocated licence of its own.
		/// </summary>
		public bool IsComponentLicenseValid(string componentName)
		{
			bool valid = HasAllocatedLicense(componentName);
			if (!valid)
			{
				TraceMethods.Error(this.traceWriter, $"No licence for component {componentName}.");
			}

			return valid;
		}

		public Stream CreateUiConfigStream()
		{
			return this.OpenBesideExecutable(".UIConfig.xml");
		}

		public Stream CreateViewSetLayoutStream()
		{
			return this.OpenBesideExecutable(".ViewSetLayout.xml");
		}

		internal HelpDeskSettings GetHelpDeskSettings()
		{
			return new HelpDeskSettings
			{
				ProductName = this.version.UniqueName,
				ProductMajorVersion = this.version.Major,
				ProductMinorVersion = this.version.Minor
			};
		}

		internal MessageHandlerSettings GetMessageHandlerSettings()
		{
			return new MessageHandlerSettings
			{
				MessageResourcePath = this.ExecutableDirectory,
				SubmitTraceMessages = this.commandLine.IsSet(CommandLineArguments.Verbose),
				InstallationGuid = string.Empty,
				ApplicationUniqueName = this.version.UniqueName,
				ApplicationDisplayName = this.version.DisplayName,
				ApplicationVersion = this.version.VersionString,
				ProductInformation = this.version.SpecialBuild,
				ShowMessageHelpButton = true
			};
		}

		/// <summary>
		/// The features of the product are those of its licence (see FeatureProvider).
		/// </summary>
		internal void InitializeFeatureManager(IShutdown shutdown)
		{
			this.FeatureManager = FeatureProvider.Instance();
			// Without a feature manager, startup is cancelled; FeatureManager stays null.
			if (this.FeatureManager == null)
			{
				shutdown.CancelStartup(ShutdownReason.NoFeatureManager);
			}
		}

		/// <summary>
		/// The user settings may be saved after configuration has shut down, unless the global
		/// setting ReadOnlyUserSettings is set.
		/// </summary>
		internal void Shutdown()
		{
			// This is read before the environment is disposed below, because ReadInt needs the
			// environment.
			if (this.ReadInt("ReadOnlyUserSettings", 0) == 0)
			{
				this.allowSaveSettings?.Invoke();
			}

			(this.Environment as IDisposable)?.Dispose();
		}

		private static bool HasAllocatedLicense(string name)
		{
			bool allocated = false;
			// Every node of the tree is visited, and one matching entry is enough. The entry must
			// both exist and be allocated, and its name is compared ignoring case.
			new DSLHInformation().GetDsVeproInformationTree(new[] { name }).Traverse(node =>
				allocated |= node.MyVeproInformationList.Any(info => info.Exists && info.Allocated
					&& string.Equals(info.ShortVeproName, name, StringComparison.OrdinalIgnoreCase)));
			return allocated;
		}

		private int ReadInt(string name, int defaultValue)
		{
			try
			{
				// A missing environment or a missing global settings reader gives the default, as
				// does a failed read, which is traced.
				return this.Environment?.ReadSettingsGlobal?.ReadInt32(FrameSection, name, defaultValue) ?? defaultValue;
			}
			catch (Exception ex)
			{
				TraceMethods.Exception(this.traceWriter, $"Cannot read setting {name}.", ex);
				return defaultValue;
			}
		}

		private Stream OpenBesideExecutable(string suffix)
		{
			// For App.exe with ".UIConfig.xml", this opens App.UIConfig.xml in the same directory.
			string path = Path.Combine(this.ExecutableDirectory, Path.GetFileNameWithoutExtension(this.ExecutableFileName) + suffix);
			// The result is null when the file does not exist. The caller owns a returned stream
			// and must dispose it.
			return File.Exists(path) ? File.OpenRead(path) : null;
		}
	}
}

using System;

using torneTec.Common;
using torneTec.Common.Automation;
using torneTec.Common.Configuration;
using torneTec.Common.FeatureManager;
using torneTec.Common.FrameComponent;
using torneTec.Common.NLogConfiguration;
using torneTec.Common.ProgressWindow;
using torneTec.Common.TraceLog;
using torneTec.Common.Windows.ProgressWindow;
using torneTec.SessionManager.Initialization;

namespace torneTec.Common.Windows.Frame.Environment
{
	/// <summary>
	/// The frame environment manages common services that can be used by all components of an application.
	/// </summary>
	internal class Environment : IEnvironment, IShutdown
	{
		private readonly HelpProvider helpProvider;

		private readonly ConfigurationManager configurationManager;

		private readonly MessageManager messageManager;

		private readonly PluginManager pluginManager;

		private readonly TraceLogTraceWriter traceWriter = new TraceLogTraceWriter();

		private readonly UserSettings userSettings;

		private readonly ProgressWindowService progressWindowService = new ProgressWindowService();

		private readonly AutomationFlag automationFlag;

		private bool isDisposed;

		/// <summary>
		/// A constructor that initializes environmental services that can be used by all components of an application.
		/// </summary>
		/// <param name="args"> The command line arguments. </param>
		internal Environment(string[] args)
		{
			if (args == null)
			{
				throw new ArgumentNullException(nameof(args));
			}

			// The trace writer is a field initializer, so it exists before anything else and can
			// log even if configuration fails below.
			TraceMethods.Info(traceWriter, "Starting...");

			CommandLine commandLine = new CommandLine(args);

			AssemblyResolve.AddSessionManagerDirectory();

			// The callback runs when configuration allows saving; userSettings is still null until
			// it is assigned further down, hence the null-conditional call.
			this.configurationManager = new ConfigurationManager(commandLine, this.TraceWriter, this, () =>
			{
				this.userSettings?.AllowSaveSettings();
			});
			// Caller context in trace output can only be switched on once configuration has been
			// read.
			this.traceWriter.Configure(this.configurationManager.TraceCallContext);

			this.helpProvider = new HelpProvider(this.configurationManager.GetHelpDeskSettings(), this.TraceWriter);

			// The help provider must exist first because message dialogs route their help button
			// to it.
			this.messageManager = new MessageManager(this.configurationManager.GetMessageHandlerSettings(), this.configurationManager.Environment, this.helpProvider, this.traceWriter, this);
			if (this.configurationManager.LogHelpRequests)
			{
				this.helpProvider.LogHelpRequests(this.messageManager);
			}

			// The callback recomputes whether message dialogs may be shown whenever the automation
			// state changes.
			this.automationFlag = new AutomationFlag(this.UpdateShowDialogs);

			// The message handler is handed to configuration only after the message manager
			// exists; feature manager and user settings depend on it.
			this.configurationManager.MessageHandler = this.MessageHandler;
			this.configurationManager.InitializeFeatureManager(this);
			this.userSettings = new UserSettings(this.configurationManager.Environment.ReadSettings, this.configurationManager.Environment.WriteSettings, this.configurationManager.FeatureManager);

			// Plugin loading comes last and may cancel startup if a plugins file cannot be read.
			this.pluginManager = new PluginManager(this.configurationManager, this.MessageHandler, this.TraceWriter, this);
		}

		/// <summary>
		/// Gets the trace writer.
		/// </summary>
		/// <value>
		/// The trace writer.
		/// </value>
		public ITraceWriter TraceWriter => this.traceWriter;

		/// <summary>
		/// Gets the message handler.
		/// </summary>
		/// <value>
		/// The message handler.
		/// </value>
		public IMessageHandler MessageHandler => this.messageManager;

		/// <summary>
		/// Gets the configuration manager.
		/// </summary>
		/// <value>
		/// The configuration manager.
		/// </value>
		public IConfiguration Configuration => this.configurationManager;

		/// <summary>
		/// Gets the plugin loader.
		/// </summary>
		/// <value>
		/// The plugin loader.
		/// </value>
		public IPluginLoader PluginLoader => this.pluginManager;

		/// <summary>
		/// Gets the help provider.
		/// </summary>
		public IHelpProvider HelpProvider => this.helpProvider;

		/// <summary>
		/// Gets the user settings service.
		/// </summary>
		public IUserSettings UserSettings => this.userSettings;

		/// <summary>
		/// Gets the automation flag.
		/// </summary>
		public IAutomationFlag AutomationFlag => this.automationFlag;

		/// <summary>
		/// Performs the shutdown.
		/// </summary>
		public void Shutdown()
		{
			if (!this.isDisposed)
			{
				this.isDisposed = true;

				// Configuration shuts down before settings are saved; the remaining services
				// follow, and logging shuts down last so the exit trace is still written.
				this.configurationManager.Shutdown();

				this.userSettings.SaveSettings();
				this.helpProvider.Shutdown();
				this.messageManager.Shutdown();
				this.automationFlag.Shutdown();

				TraceMethods.Info(this.traceWriter, "Exiting...");

				torneTec.Common.NLogConfiguration.NLogConfiguration.Shutdown();
			}
		}

		/// <summary>
		/// Dialogs are shown only while the application is visible and not automated, so a
		/// visibility change refreshes that state.
		/// </summary>
		public void SetIsVisible(bool isVisible)
		{
			NativeMethods.put_IsVisible(isVisible);
			this.UpdateShowDialogs();
		}

		/// <summary>
		/// Publishes the services for exporting as component services.
		/// </summary>
		/// <param name="frameServices">
		/// The services provided by the framework.
		/// </param>
		/// <param name="environmentServices">
		/// The component environment services.
		/// </param>
		public void PublishServices(IApplicationServices frameServices, ComponentServices environmentServices)
		{
			if (frameServices == null)
			{
				throw new ArgumentNullException(nameof(frameServices));
			}

			if (environmentServices == null)
			{
				throw new ArgumentNullException(nameof(environmentServices));
			}

			environmentServices.Export<IEnvironmentAccessor2>(this.configurationManager.Environment);
			environmentServices.Export<IDSFeatureManager>(this.configurationManager.FeatureManager);
			environmentServices.Export(this.traceWriter.LoggerFactory);
			environmentServices.Export<IProgressWindowService>(this.progressWindowService);

			// Reading HelpDesk creates the help desk on first use; it is exported only if that
			// creation succeeded.
			if (this.helpProvider.HelpDesk != null)
			{
				environmentServices.Export(this.helpProvider.HelpDesk);
			}
		}

		/// <summary>
		/// Immediately cancels any operations that are performed by the environment such as time consuming operations in the plugin loading phase.
		/// </summary>
		public void StartShutdown()
		{
			this.helpProvider.Shutdown();
		}

		/// <summary>
		/// Through IShutdown, shutting down during construction aborts startup with exit code 0.
		/// </summary>
		void IShutdown.Shutdown()
		{
			throw new CancelStartupException(0);
		}

		/// <summary>
		/// The exception unwinds out of the constructor and Create turns it into the exit code.
		/// </summary>
		public void CancelStartup(ShutdownReason reason)
		{
			throw new CancelStartupException((int)reason);
		}

		/// <summary>
		/// Creates the <see cref="Environment"/> instance.
		/// </summary>
		/// <param name="args">
		/// The command line arguments.
		/// </param>
		/// <param name="exitCode">
		/// The exit code if the creation was aborted.
		/// </param>
		/// <returns>
		/// The instance or null if the creation was aborted.
		/// </returns>
		internal static Environment Create(string[] args, out int exitCode)
		{
			if (args == null)
			{
				throw new ArgumentNullException(nameof(args));
			}

			exitCode = 0;

			try
			{
				return new Environment(args);
			}
			catch (CancelStartupException ex)
			{
				exitCode = ex.ExitCode;
				return null;
			}
		}

		private void UpdateShowDialogs()
		{
			this.messageManager.ShowDialogs = NativeMethods.get_IsVisible() && !NativeMethods.get_IsAutomated();
		}

		private class CancelStartupException : Exception
		{
			internal CancelStartupException(int exitCode)
			{
				this.ExitCode = exitCode;
			}

			internal int ExitCode { get; }
		}
	};
}

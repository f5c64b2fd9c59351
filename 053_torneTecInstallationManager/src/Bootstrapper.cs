/*
 * Starts the application through Prism's MEF bootstrapper and logs the start and end of each step.
 * The constructor hooks the dispatcher and app-domain exception handlers before anything else
 * runs. Run raises the static startup-begin event and shows a splash screen in GUI mode. It then
 * lets the base run call the overrides here: the logger, the catalog built from this assembly plus
 * optional assemblies found beside it, the exported session and MATLAB services, and the shell.
 * After composition it raises the startup-finished event and executes the command line.
 */
using System;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Threading;
using System.Xml.Linq;
using torneTec.InstallationManager.Logging;
using torneTec.InstallationManager.Views;
using torneTec.SessionManager;
using torneTec.SessionManager.Services;
using torneTec.SessionManagerInterfaces;
using Prism.Logging;
using Prism.Mef;
using SessionManagerLogging = torneTec.SessionManager.SessionManagerLogging;

namespace torneTec.InstallationManager
{
	/// <summary>
	/// Prism Bootstrapper class
	/// </summary>
	public class Bootstrapper : MefBootstrapper
	{
		#region Internal Events

		/// <summary>
		/// Raised after the base run has composed modules and built the shell, just before the
		/// command line is executed.
		/// </summary>
		internal static event EventHandler ApplicationStartupFinished;

		/// <summary>
		/// To be able to notify to others that the startup has started, because at later Views registered by InteractionRegions are
		/// registered and we might have to wait for them.
		/// </summary>
		internal static event EventHandler ApplicationStartupBegin;

		#endregion

		/// <summary>
		/// Default constructor, registers exception handlers
		/// </summary>
		public Bootstrapper()
		{
			SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", ".ctor");

			// Both handlers are attached in the constructor so that failures during the whole
			// bootstrapping sequence are logged.
			Application.Current.DispatcherUnhandledException += CurrentDispatcherUnhandledException;
			AppDomain.CurrentDomain.UnhandledException += CurrentDomainUnhandledException;
			
			SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", ".ctor");
		}

		private void CurrentDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
		{
			SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(CurrentDomainUnhandledException));

			// ExceptionObject is typed as object, so a payload that is not an Exception falls back
			// to logging the event arguments' text.
			if (e.ExceptionObject is Exception exception)
			{
				SessionManagerLogging.WriteExceptionLogEntry(true, "The DispatcherUnhandledExceptionEventArgs contains the following Exception: ", exception);
				var rootException = exception.GetRootException();
				if (rootException != null)
				{
					SessionManagerLogging.WriteExceptionLogEntry(true, "Method Exception.GetRootException() delivered the following exception as most likely root cause: ", rootException);
				}
			}
			else
			{
				SessionManagerLogging.WriteErrorLogEntry(GetType(), e.ToString(), nameof(CurrentDomainUnhandledException));
			}

			SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(CurrentDomainUnhandledException));

			// The log file is opened only after the end entry is written, so it already holds the
			// whole report.
			SessionManagerLogging.OpenLogFile();
		}

		private void CurrentDispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
		{
			SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e.Exception, nameof(CurrentDispatcherUnhandledException));

			// Only a COM exception carrying this one error code is marked handled, so the
			// application keeps running; any other exception opens the log file and stays
			// unhandled.
			if (e.Exception is COMException comException && comException.ErrorCode == -2147221040)
			{
				e.Handled = true;
				SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, comException, nameof(CurrentDispatcherUnhandledException));
			}
			else
			{
				SessionManagerLogging.OpenLogFile();
			}
		}

		protected override DependencyObject CreateShell()
		{
			SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(CreateShell));

			var shell = new Shell();

			SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(CreateShell));

			return shell;
		}

		protected override void InitializeShell()
		{
			SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(InitializeShell));
			base.InitializeShell();

			if (CommandLineInterpreter.StartWithGui)
			{
				// Without GUI the shell is still created, but it is never assigned as the main
				// window or shown.
				Application.Current.MainWindow = (Window)Shell;
				Application.Current.MainWindow?.Show();
			}
			SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(InitializeShell));
		}

		protected override ILoggerFacade CreateLogger()
		{
			SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(CreateLogger));

			ILoggerFacade logger = new TextLogger();
			
			SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(CreateLogger));

			return logger;
		}

		protected override void ConfigureAggregateCatalog()
		{
			SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(ConfigureAggregateCatalog));

			base.ConfigureAggregateCatalog();

			// The running assembly is always in the catalog; the three assemblies below are
			// optional, and each adds its exports only when its file sits beside it.
			this.AggregateCatalog.Catalogs.Add(new AssemblyCatalog(Assembly.GetExecutingAssembly()));

			//try load the optional module InstallationManagerCore.dll
			string myLocation = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
			// If the directory cannot be determined, no optional assembly is loaded and nothing is
			// logged about them.
			if (!string.IsNullOrEmpty(myLocation))
			{
				string coreLocation = Path.Combine(myLocation, "InstallationManager.Core.dll");
				if (File.Exists(coreLocation))
				{
					Assembly coreAssembly = Assembly.LoadFile(coreLocation);
					this.AggregateCatalog.Catalogs.Add(new AssemblyCatalog(coreAssembly));
				}
				else
				{
					SessionManagerLogging.WriteErrorLogEntry(GetType(), "File '" + coreLocation + "' does not exist. No torneTec installation administration will be supported.", nameof(ConfigureAggregateCatalog));
				}

				string supportLocation = Path.Combine(myLocation, "SupportManager.dll");
				if (File.Exists(supportLocation))
				{
					Assembly supportAssembly = Assembly.LoadFile(supportLocation);
					this.AggregateCatalog.Catalogs.Add(new AssemblyCatalog(supportAssembly));
				}
				else
				{
					SessionManagerLogging.WriteErrorLogEntry(GetType(), "File '" + supportLocation + "' does not exist. No SupportManager will be available.", nameof(ConfigureAggregateCatalog));
				}

				string licensingLocation = Path.Combine(myLocation, "InstallationManager.Licensing.dll");
				if (File.Exists(licensingLocation))
				{
					Assembly licensingAssembly = Assembly.LoadFile(licensingLocation);
					this.AggregateCatalog.Catalogs.Add(new AssemblyCatalog(licensingAssembly));
				}
				else
				{
					SessionManagerLogging.WriteErrorLogEntry(GetType(), "File '" + licensingLocation + "' does not exist. No license administration support will be available.", nameof(ConfigureAggregateCatalog));
				}
			}

			SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(ConfigureAggregateCatalog));
		}

		protected override void RegisterBootstrapperProvidedTypes()
		{
			SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(RegisterBootstrapperProvidedTypes));

			base.RegisterBootstrapperProvidedTypes();

			RunningProgramsManager.Instance.SetWhiteList(XDocument.Parse(Properties.Resources.ExecutableWhiteList));

			// Implicit initialization is switched off and the user-rights setting is applied
			// before the first Initialize call; the instance is then initialized again with the
			// server once the server itself has been initialized.
			PreconditionRequest.AvoidImplicitInitialize = true;
			PreconditionRequest.SimulateStandardUserRights = ApplicationSettings.SimulateStandardUserRights;
			PreconditionRequest.Instance.Initialize(null, true);

			var installationSetServer = new InstallationSetServer();
			installationSetServer.Initialize(true);
			PreconditionRequest.Instance.Initialize(installationSetServer, true);

			// An existing MATLAB manager is kept; only when none exists is one created and bound
			// to this server.
			if (MatlabIntegrationManager.Instance == null)
			{
				MatlabIntegrationManager.CreateInstance(installationSetServer);
			}

			//Compose exports
			AttributedModelServices.ComposeExportedValue(Container, (ISessionManager)installationSetServer);
			// The same server is exported under both ISessionManager and its concrete type, so
			// imports of either contract receive this one instance.
			AttributedModelServices.ComposeExportedValue(Container, installationSetServer);
			AttributedModelServices.ComposeExportedValue(Container, MatlabIntegrationManager.Instance);

			SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(RegisterBootstrapperProvidedTypes));
		}

		public override void Run(bool runWithDefaultConfiguration)
		{
			SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(Run));
			
			// Raised with a null sender before any override called by the base run executes.
			ApplicationStartupBegin?.Invoke(null, EventArgs.Empty);

			if (!CommandLineInterpreter.StartWithGui)
			{
				SessionManagerLogging.WriteInfoLogEntry(GetType(), "InstallationManager will start without GUI.", nameof(Run));
			}

			SplashScreen splashScreen = null;
			if (CommandLineInterpreter.StartWithGui)
			{
				splashScreen = new SplashScreen("resources/Splashscreen.png");
				// Shown with auto-close enabled and not topmost; it is also closed explicitly
				// after the base run, fading out over one second.
				splashScreen.Show(true, false);
			}

			base.Run(runWithDefaultConfiguration);

			if (CommandLineInterpreter.StartWithGui && splashScreen != null)
			{
				splashScreen.Close(new TimeSpan(0, 0, 1));
			}

			ApplicationStartupFinished?.Invoke(null, EventArgs.Empty);

			// The command line runs only after composition and the finished event, once the
			// services exported above are registered in the container.
			CommandLineInterpreter.Execute();

			SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(Run));
		}
	}
}

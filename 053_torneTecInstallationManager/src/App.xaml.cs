/*
 * Starts the Prism-based WPF application and steers each phase by the flags that
 * CommandLineInterpreter reads. OnStartup shows an optional splash screen and exits if another
 * live process has the same name. It then either runs the setup actions directly or hands over to
 * Prism, whose base.Initialize drives RegisterTypes, ConfigureModuleCatalog, CreateShell and
 * InitializeModules, with OnInitialized following. Without a GUI no view models are registered and
 * no window is built, but the container and modules still come up so command-line work can resolve
 * services. Unhandled exceptions from the dispatcher and the app domain are logged and may open
 * the log file.
 */
using torneTec.InstallationManager.Properties;
using torneTec.InstallationManager.Utils;
using torneTec.InstallationManager.Views;
using torneTec.SessionManager;
using torneTec.SessionManager.Interfaces;
using torneTec.SessionManager.Logging;
using torneTec.SessionManager.Services;
using Prism.DryIoc;
using Prism.Ioc;
using Prism.Modularity;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Threading;
using System.Xml.Linq;

namespace torneTec.InstallationManager
{
	public partial class App
	{
		/// <summary>
		/// The handlers are attached in the constructor, before OnStartup runs, so exceptions
		/// thrown anywhere in the startup sequence reach them.
		/// </summary>
		public App()
		{
			SessionManagerLogging.WriteInfoLogEntry( GetType() , "Start." , ".ctor" );
			Current.DispatcherUnhandledException += CurrentDispatcherUnhandledException;
			AppDomain.CurrentDomain.UnhandledException += CurrentDomainUnhandledException;
			SessionManagerLogging.WriteInfoLogEntry( GetType() , "End." , ".ctor" );
		}

		protected override void OnStartup( StartupEventArgs e )
		{
			SessionManagerLogging.WriteInfoLogEntry( GetType() , "Start." , nameof( OnStartup ) );
			// splash screen
			if (CommandLineInterpreter.StartWithGui)
			{
				// Show(true, false) lets the splash close automatically and keeps it from being
				// topmost; OnInitialized also fades it out explicitly.
				splashScreen = new SplashScreen("resources/Splashscreen.png");
				splashScreen.Show(true, false);
			}
			// configure logging
			Logger.UseBuiltInLogger = false;

			// Check if process is already running. Shutdown if there is any other process (using the name of the current process).
			Process currentProcess = Process.GetCurrentProcess();
			// GetProcessesByName always includes this process, so more than one entry means a
			// possible duplicate; entries with this process's Id or that have already exited are
			// ignored. Example: a second launch sees two entries, finds the first still running,
			// logs the error and shuts down with exit code 0.
			Process[] processes = Process.GetProcessesByName( currentProcess.ProcessName );
			if (processes.Length > 1) // one currently running process for sure (Current), maybe another (former started) process with same name 
			{
				for (int i = 0; i < processes.Length; i++)
				{
					if (processes[i].Id != currentProcess.Id && processes[i].HasExited == false) // Started process will do it, maybe a previously started process has just exited (but is still in the process list)
					{
						SessionManagerLogging.WriteErrorLogEntry( GetType() , "There is already a process with the name '" + currentProcess.ProcessName + "'. Application will now shut down." , nameof( OnStartup ) );
						// Exit code 0 treats the duplicate start as a normal exit, and the return
						// skips logging setup, base.OnStartup and all Prism initialization.
						Current.Shutdown( 0 );
						SessionManagerLogging.WriteInfoLogEntry( GetType() , "End." , nameof( OnStartup ) );
						return;
					}
				}
			}

			// ensure that logging directory exists
			SetupActions.CreateLoggingDirectory( true );

			// With /ExecuteSetupActions, base.OnStartup is never called, so Prism's container,
			// modules and shell are not created. Precondition checks are bypassed, the setup
			// actions run, and CommandLineInterpreter shuts the application down.
			if (CommandLineInterpreter.StartWithRestrictedInitialization)
			{
				PreconditionRequest.BypassChecks = true;
				CommandLineInterpreter.Execute();
			}
			else
			{
				base.OnStartup( e );
			}
			SessionManagerLogging.WriteInfoLogEntry( GetType() , "End." , nameof( OnStartup ) );
		}

		/// <summary>
		/// Runs inside Prism initialization before modules load: process-wide singletons are
		/// prepared first and then exposed through the container.
		/// </summary>
		protected override void RegisterTypes(IContainerRegistry containerRegistry)
		{
			SessionManagerLogging.WriteInfoLogEntry( GetType() , "Start." , nameof( RegisterTypes ) );
			// The executable whitelist is parsed from an XML string resource; malformed XML makes
			// XDocument.Parse throw here, during startup.
			RunningProgramsManager.Instance.SetWhiteList( XDocument.Parse( torneTec.InstallationManager.Properties.Resources.ExecutableWhiteList ) ); //The usage of XDocument needs reference to System.Xml.Linq in project.

			// The configured simulation flag is assigned before the write-access attempt and the
			// state logging that follow.
			PreconditionRequest.SimulateStandardUserRights = ApplicationSettings.SimulateStandardUserRights;
			PreconditionRequest.TryGainWriteAccess(); // it is necessary to write state info to Configurations directory (located under torneTec\PreconditionTool)
			PreconditionRequest.Instance.LogCurrentState();
			// One InstallationSetServer instance is registered under both its interface and its
			// concrete type, so resolving either gives the same object, including the lookup in
			// CommandLineInterpreter.DeleteDecryptedArchives.
			InstallationSetServer server = InstallationSetServer.Instance;
			containerRegistry.RegisterInstance( typeof( ISessionManager ) , server );
			containerRegistry.RegisterInstance( typeof( InstallationSetServer ) , server );
			containerRegistry.RegisterInstance( typeof( MatlabIntegrationManager ) , MatlabIntegrationManager.Instance );

			// GUI-only view models and services are registered only when a window will be shown;
			// CreateShell resolves them under the same condition, so a silent run never needs
			// them.
			if (CommandLineInterpreter.StartWithGui)
			{
				// register for shell
				containerRegistry.RegisterSingleton<ViewModels.ShellViewModel>();

				// register status bar
				containerRegistry.RegisterSingleton<Interfaces.IStatusBar , ViewModels.StatusBarViewModel>();

				// register menu
				containerRegistry.RegisterSingleton<ViewModels.MenuViewModel>();

				// register user interaction
				containerRegistry.RegisterSingleton<Interfaces.IUserInteraction , UserInteraction>();

				// register background operation launcher
				containerRegistry.RegisterSingleton<ILaunchBackgroundOperation, BackgroundOperationLauncher>();
			}

			SessionManagerLogging.WriteInfoLogEntry( GetType() , "End." , nameof( RegisterTypes ) );
		}

		protected override void ConfigureModuleCatalog( IModuleCatalog moduleCatalog )
		{
			SessionManagerLogging.WriteInfoLogEntry( GetType() , "Start." , nameof( ConfigureModuleCatalog ) );

			string prefix = "file://" + System.IO.Path.GetDirectoryName( Assembly.GetExecutingAssembly().Location );

			string moduleReference = System.IO.Path.Combine(prefix, "InstallationManager.Core.dll");
			// Each entry pairs a module name with an assembly-qualified type name whose version
			// and public key token must match the DLL at Ref. WhenAvailable makes Prism load all
			// three modules during startup module initialization rather than on demand.
			moduleCatalog.AddModule( new ModuleInfo( "InstallationsModule" , "torneTec.InstallationManager.Modules.InstallationsModule, InstallationManager.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=f9604847d8afbfbb" )
			{
				Ref = moduleReference ,
				InitializationMode = InitializationMode.WhenAvailable
			} );

			moduleReference = System.IO.Path.Combine(prefix, "SupportManager.dll");
			moduleCatalog.AddModule( new ModuleInfo( "SupportManagerModule" , "torneTec.SupportManager.Modules.SupportManagerModule, SupportManager, Version=1.0.0.0, Culture=neutral, PublicKeyToken=f9604847d8afbfbb" )
			{
				Ref = moduleReference ,
				InitializationMode = InitializationMode.WhenAvailable
			} );

			moduleReference = System.IO.Path.Combine(prefix, "InstallationManager.Licensing.dll");
			moduleCatalog.AddModule( new ModuleInfo( "BasicLicenseAdministration" , "torneTec.InstallationManager.Licensing.Modules.BasicLicenseAdministration, InstallationManager.Licensing, Version=1.0.0.0, Culture=neutral, PublicKeyToken=f9604847d8afbfbb" )
			{
				Ref = moduleReference ,
				InitializationMode = InitializationMode.WhenAvailable
			} );

			SessionManagerLogging.WriteInfoLogEntry( GetType() , "End." , nameof( ConfigureModuleCatalog ) );
		}

		protected override Window CreateShell()
		{
			SessionManagerLogging.WriteInfoLogEntry( GetType() , "Start." , nameof( CreateShell ) );
			// Without a GUI this stays null, so no window is created.
			Shell shell = null;
			if (CommandLineInterpreter.StartWithGui)
			{
				shell = new Shell();
				// The data contexts are resolved from the singletons registered in RegisterTypes,
				// so the shell, menu and status bar share those instances with the rest of the
				// application.
				shell.DataContext = ContainerLocator.Current.Resolve<ViewModels.ShellViewModel>();
				shell.MainMenu.DataContext = ContainerLocator.Current.Resolve<ViewModels.MenuViewModel>();
				shell.StatusBar.DataContext = ContainerLocator.Current.Resolve<Interfaces.IStatusBar>();
			}

			SessionManagerLogging.WriteInfoLogEntry( GetType() , "End." , nameof( CreateShell ) );
			return shell;
		}

		protected override void Initialize()
		{
			SessionManagerLogging.WriteInfoLogEntry( GetType() , "Start." , nameof( Initialize ) );
			// ApplicationStartupBegin fires before base.Initialize, so its subscribers run before
			// the container and modules are set up.
			ApplicationStartupBegin?.Invoke(null, new EventArgs());
			base.Initialize();
			SessionManagerLogging.WriteInfoLogEntry( GetType() , "End." , nameof( Initialize ) );
		}

		protected override void InitializeModules()
		{
			SessionManagerLogging.WriteInfoLogEntry( GetType() , "Start." , nameof( InitializeModules ) );
			// The handler must be attached before base.InitializeModules loads the WhenAvailable
			// modules, or their completion would be reported before anyone listens.
			Container.Resolve<IModuleManager>().LoadModuleCompleted += LoadModuleCompleted;
			base.InitializeModules();
			SessionManagerLogging.WriteInfoLogEntry( GetType() , "End." , nameof( InitializeModules ) );
		}

		private void LoadModuleCompleted(object sender, LoadModuleCompletedEventArgs e)
		{
			SessionManagerLogging.WriteInfoLogEntry( GetType() , $"Start. Module name: '{e.ModuleInfo.ModuleName}'." , nameof( LoadModuleCompleted ) );
			// Load failures are only logged here; the handler leaves e.IsErrorHandled unchanged.
			if (e.Error != null)
			{
				SessionManagerLogging.WriteExceptionLogEntry( GetType() , true ,
					$"An error occurred while loading module '{e.ModuleInfo.ModuleName}'." , e.Error , nameof( LoadModuleCompleted ) );

				// A ContainerResolutionException carries per-type errors from the container; each
				// type and its message are logged separately so the failing registration can be
				// identified.
				if (e.Error is ContainerResolutionException exception)
				{
					SessionManagerLogging.WriteInfoLogEntry( GetType() , $"Further information to this error:" , nameof( LoadModuleCompleted ) );
					foreach (KeyValuePair<Type, Exception> error in exception.GetErrors())
					{
						(Type type, Exception ex) = error;
						SessionManagerLogging.WriteInfoLogEntry( GetType() , $"Error info for type '{type.FullName}': '{ex.Message}'." , nameof( LoadModuleCompleted ) );
					}
				}
			}
			SessionManagerLogging.WriteInfoLogEntry( GetType() , $"End. Module name: '{e.ModuleInfo.ModuleName}'." , nameof( LoadModuleCompleted ) );
		}

		protected override void OnInitialized()
		{
			SessionManagerLogging.WriteInfoLogEntry( GetType() , "Start." , nameof( OnInitialized ) );
			// base.OnInitialized, which shows the shell window, is only called with a GUI; without
			// one, neither the splash nor the shell exists.
			if (CommandLineInterpreter.StartWithGui)
			{
				if (splashScreen != null)
				{
					// fade out the splash screen within 1 second
					splashScreen.Close( new TimeSpan( 0 , 0 , 1 ) );
				}
				base.OnInitialized();
			}
			// The command line is executed last, after the shell is shown, so navigation switches
			// act on a visible window. In silent /DeleteDecryptedArchives mode it performs the
			// deletion and shuts down.
			ApplicationStartupFinished?.Invoke(null, new EventArgs());
			CommandLineInterpreter.Execute();
			SessionManagerLogging.WriteInfoLogEntry( GetType() , "End." , nameof( OnInitialized ) );
		}

		protected override void OnExit( ExitEventArgs e )
		{
			SessionManagerLogging.WriteInfoLogEntry( GetType() , $"Application will exit now." , nameof( OnExit ) );
			base.OnExit( e );
		}

		private void CurrentDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
		{
			SessionManagerLogging.WriteInfoLogEntry( GetType() , "Start." , nameof( CurrentDomainUnhandledException ) );
			// ExceptionObject is typed as object and need not derive from Exception; in that case
			// only the string form of the event args is logged.
			if (e.ExceptionObject is Exception investigatedException)
			{
				SessionManagerLogging.WriteExceptionLogEntry( true , "The DispatcherUnhandledExceptionEventArgs contains the following Exception: " , investigatedException );
				Exception rootException = investigatedException.GetRootException();
				if (rootException != null)
				{
					SessionManagerLogging.WriteExceptionLogEntry( true , "Method Exception.GetRootException() delivered the following exception as most likely root cause: " , rootException );
				}
			}
			else
			{
				SessionManagerLogging.WriteErrorLogEntry( GetType() , e.ToString() , nameof( CurrentDomainUnhandledException ) );
			}
			SessionManagerLogging.WriteInfoLogEntry( GetType() , "End." , nameof( CurrentDomainUnhandledException ) );
			// The log file is opened only after the final entry is written, so it already contains
			// this exception.
			SessionManagerLogging.OpenLogFile();
		}

		private void CurrentDispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
		{
			SessionManagerLogging.WriteExceptionLogEntry( GetType() , true , e.Exception , nameof( CurrentDispatcherUnhandledException ) );
			// Only a COMException with this exact error code is marked handled and returns before
			// the log file is opened. Every other exception stays unhandled after being logged,
			// and the log file is opened.
			if (e.Exception is COMException exception)
			{
				if (exception.ErrorCode == -2147221040)
				{
					// Application will be closed by ApplicationKiller so we don't need the UnhandledException window ("Die Anwendung wurde unerwartet beendet") which is shown by the Exception event handling of Prism framework.
					e.Handled = true;
					SessionManagerLogging.WriteExceptionLogEntry( GetType() , true , exception , nameof( CurrentDispatcherUnhandledException ) ); // we have to write it again because the ApplicationKiller will wait a lot of seconds before writing the COM exception server is not available message (torneTec.Common library has fixed wait times)    
					return;
				}
			}
			SessionManagerLogging.OpenLogFile();
		}

		/// <summary>
		/// Static events raised with a null sender: ApplicationStartupBegin before Prism
		/// initialization, ApplicationStartupFinished after the shell is shown and before the
		/// command line runs.
		/// </summary>
		internal static event EventHandler ApplicationStartupFinished;
		internal static event EventHandler ApplicationStartupBegin;
		/// <summary>
		/// Null unless a GUI start created it, which is why OnInitialized checks it before closing.
		/// </summary>
		private SplashScreen splashScreen;
	}

}

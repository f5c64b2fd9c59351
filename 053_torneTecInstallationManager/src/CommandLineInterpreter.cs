/*
 * Captures the process's command-line arguments once and turns them into startup decisions for App
 * and into one action run by Execute. StartWithGui and StartWithRestrictedInitialization choose
 * between a windowed run, a silent run that still initializes the container, and a restricted run
 * that skips it. Execute dispatches on the arguments in a fixed order: setup actions, archive
 * deletion, opening the log, then navigation to a view. Both silent actions end by shutting down
 * with 0 on success and -1 on failure. Most matching is exact, case-sensitive List.Contains
 * against the listed spellings.
 */
using Prism.Ioc;
using Prism.Regions;
using torneTec.InstallationManager.Utils;
using torneTec.SessionManager;
using torneTec.SessionManager.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;

namespace torneTec.InstallationManager
{
	internal static class CommandLineInterpreter
	{
		/// <summary>
		/// Arguments after the executable path, in their original order; filled once by the static
		/// constructor and only read afterwards.
		/// </summary>
		private static readonly List<string> CommandLineArgs;

		static CommandLineInterpreter()
		{
			CommandLineArgs = [];
			string[] args = Environment.GetCommandLineArgs();
			string passedArgs = string.Empty;
			// Index 0 of GetCommandLineArgs is the program itself, so it is skipped. Example:
			// app.exe /OpenView:Licensing x logs '/OpenView:Licensing, x' once the trailing
			// separator is trimmed.
			for (int i = 1; i < args.Length; i++)
			{
				CommandLineArgs.Add( args[i] );
				passedArgs += args[i];
				passedArgs += ", ";
			}
			passedArgs = passedArgs.TrimEnd( ',' , ' ' );
			SessionManagerLogging.WriteInfoLogEntry( typeof( CommandLineInterpreter ) , "Passed command line arguments: '" + passedArgs + "'." , ".cctor" );
		}

		/// <summary>
		/// Checks if application should run with GUI.
		/// </summary>
		internal static bool StartWithGui
		{
			get
			{
				// Contains compares whole strings case-sensitively, so only these two spellings of
				// each switch suppress the GUI; /EXECUTESETUPACTIONS, for example, would still
				// start with a window.
				if (CommandLineArgs.Contains( "/ExecuteSetupActions" ) ||
					CommandLineArgs.Contains( "/executeSetupActions" ) ||
					CommandLineArgs.Contains( "/DeleteDecryptedArchives" ) ||
					CommandLineArgs.Contains( "/deleteDecryptedArchives" ))
				{
					// silent installation should not open a GUI of InstallationManager
					return false;
				}
				return true;
			}
		}

		internal static bool StartWithRestrictedInitialization
		{
			get
			{
				// Only the setup-actions switch skips Prism initialization;
				// /DeleteDecryptedArchives is also silent but needs the container to resolve
				// InstallationSetServer.
				if (CommandLineArgs.Contains( "/ExecuteSetupActions" ) ||
					CommandLineArgs.Contains( "/executeSetupActions" ))
				{
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Executes setup actions and shuts down application.
		/// </summary>
		private static void ExecuteSetupActions()
		{
			int exitCode = 0;
			try
			{
				SetupActions.Execute();
			}
			catch (Exception ex)
			{
				SessionManagerLogging.WriteExceptionLogEntry(typeof(CommandLineInterpreter) , true , ex , nameof( ExecuteSetupActions ) );
				exitCode = -1;
			}
			// Shutdown runs on both paths: exit code 0 when SetupActions.Execute returns, -1 when
			// it throws.
			Application.Current.Shutdown( exitCode );
		}

		private static void DeleteDecryptedArchives()
		{
			int exitCode;
			try
			{
				SessionManagerLogging.WriteInfoLogEntry( typeof( CommandLineInterpreter ) , "Start" , nameof( DeleteDecryptedArchives ) );
				string productRootPath = string.Empty;
				List<string> products = [];
				foreach (string commandLineArg in CommandLineArgs) // Extract ProductRootPath and Name of Products from command line arguments, they have to be different
				{
					// Keys are found by substring, and Replace strips every occurrence of the key.
					// Example: InstallationRootPath:C:\Prod yields C:\Prod, and Products:A,B adds
					// A and B. A later root-path argument overwrites an earlier one, while product
					// lists accumulate.
					if (commandLineArg.Contains( "InstallationRootPath:" ))
					{
						productRootPath = commandLineArg.Replace( "InstallationRootPath:" , string.Empty );
						continue;
					}
					if (commandLineArg.Contains( "Products:" ))
					{
						string productsStr = commandLineArg.Replace( "Products:" , string.Empty );
						products.AddRange( productsStr.Split( ',' ) );
						continue;
					}
				}

				InstallationSet installationSet = null;
				foreach (SessionManager.InstallationSet installationSetEntry in ContainerLocator.Current.Resolve<InstallationSetServer>().InstallationSets)
				{
					// Root directories are compared with ordinal, case-sensitive equality, so the
					// path must match the stored one exactly; without a root argument the empty
					// string is searched for.
					if (installationSetEntry.RootDirectory == productRootPath)
					{
						installationSet = installationSetEntry;
						break;
					}
				}

				if (installationSet == null)
				{
					SessionManagerLogging.WriteErrorLogEntry( typeof( CommandLineInterpreter ) , $"No installation found for path '{productRootPath}'." , nameof( DeleteDecryptedArchives ) );
					exitCode = -1;
				}
				else
				{
					// Adjust logging to file (start new log file).
					string installationSetGuid = installationSet.Guid;
					string logFileName = "ArchiveDeletion_" + installationSetGuid;
					SessionManagerLogging.WriteInfoLogEntry( typeof( CommandLineInterpreter ) , $"Requesting logger to write log messages of current thread to file '{logFileName}'.txt." , nameof( DeleteDecryptedArchives ) );
					Logger.Instance.WriteToCustomLogFile( logFileName , Thread.CurrentThread.ManagedThreadId );
					// A true result maps to exit code 0; false maps to -1.
					if (installationSet.DeleteDecryptedArchives(products,false) == true)
					{
						exitCode = 0;
					}
					else
					{
						exitCode = -1;
					}
				}
			}
			catch (Exception ex)
			{
				SessionManagerLogging.WriteExceptionLogEntry( typeof( CommandLineInterpreter ) , true , ex , nameof( DeleteDecryptedArchives ) );
				exitCode = -1;
			}
			SessionManagerLogging.WriteInfoLogEntry( typeof( CommandLineInterpreter ) , "End" , nameof( DeleteDecryptedArchives ) );
			Application.Current.Shutdown( exitCode );
		}

		internal static void Execute()
		{
			try
			{
				SessionManagerLogging.WriteInfoLogEntry( typeof( CommandLineInterpreter ) , "Start." , nameof( Execute ) );
				// The branches are exclusive and checked in this order, so when both
				// /ExecuteSetupActions and /DeleteDecryptedArchives are passed, only the setup
				// actions run.
				if (CommandLineArgs.Contains( "/ExecuteSetupActions" ) ||
					CommandLineArgs.Contains( "/executeSetupActions" ))
				{
					ExecuteSetupActions();
				}
				else if (CommandLineArgs.Contains( "/DeleteDecryptedArchives" ) ||
					CommandLineArgs.Contains( "/deleteDecryptedArchives" ))
				{
					DeleteDecryptedArchives();
				}
				else if (CommandLineArgs.Contains( "/ActionTrace" ) ||
					CommandLineArgs.Contains( "/actiontrace" ))
				{
					// /ActionTrace only opens the log file; in a windowed run the application
					// keeps running afterwards.
					SessionManagerLogging.OpenLogFile();
				}
				else
				{
					// handle other command line args here (quantity of command line args is quite low, so a for loop is not necessary at the moment)
					IRegionManager regionManager = ContainerLocator.Current.Resolve<IRegionManager>();
					// With no arguments at all this branch still runs: it resolves the region
					// manager and then matches no navigation switch.
					if (regionManager == null)
					{
						SessionManagerLogging.WriteErrorLogEntry( typeof( CommandLineInterpreter ) , "Failed to get an IRegionManager from ServiceLocator. Command line parameters for navigation will be ignored." , nameof( Execute ) );
						return;
					}

					if (CommandLineArgs.Contains( "/OpenView:Diagnostics" ) ||
						CommandLineArgs.Contains( "/openView:diagnostics" ))
					{
						regionManager.RequestNavigate( "InstallationManager.MainView" , new Uri( "SupportWizardView" , UriKind.Relative ) );
					}
					else if (CommandLineArgs.Contains( "/OpenView:AvailableSoftwareUpdates" ) ||
						CommandLineArgs.Contains( "/openView:availablesoftwareupdates" ))
					{
						NavigationParameters parameters = new( );
						// The outer main region is navigated before the nested region, and the
						// parameter set passed with the second request is empty.
						regionManager.RequestNavigate( "InstallationManager.MainView" , new Uri( "InstallationsView" , UriKind.Relative ) );
						regionManager.RequestNavigate( "InstallationManager.MainView.Installations" , new Uri( "AvailableSoftwareUpdatesView" , UriKind.Relative ) , parameters );
					}
					else if (CommandLineArgs.Contains("/OpenView:InstallationSets") ||
						CommandLineArgs.Contains("/openView:installationsets"))
					{
						regionManager.RequestNavigate( "InstallationManager.MainView" , new Uri( "InstallationsView" , UriKind.Relative ) );
					}
					else if (CommandLineArgs.Contains("/OpenView:Licensing") ||
						CommandLineArgs.Contains("/openView:licensing"))
					{
						regionManager.RequestNavigate( "InstallationManager.MainView" , new Uri( "LicensingView" , UriKind.Relative ) );
					}
					else if (CommandLineArgs.Contains("/OpenView:LicenseAlert") ||
						CommandLineArgs.Contains("/openView:LicenseAlert"))
					{
						NavigationParameters licenseOverviewNavigationParameters = new( );
						licenseOverviewNavigationParameters.Add( "NavigationReason" , "/LicenseAlert" );
						regionManager.RequestNavigate("InstallationManager.MainView", new Uri("LicensingView", UriKind.Relative));
						regionManager.RequestNavigate( "InstallationManager.MainView.Licensing" , new Uri( "LicenseOverviewView" , UriKind.Relative ) , licenseOverviewNavigationParameters );
					}
					else if (CommandLineArgs.Contains("/OpenView:MATLAB") ||
						CommandLineArgs.Contains("/openview:matlab"))
					{
						regionManager.RequestNavigate("InstallationManager.MainView", new Uri("MatlabInstallationsView", UriKind.Relative));
					}
					else if (CommandLineArgs.Count > 0 && CommandLineArgs[0].StartsWith( "/ProgramFault" , StringComparison.CurrentCultureIgnoreCase ))
					{
						NavigationParameters parameters = new( );
						parameters.Add( "NavigationReason" , "/ProgramFault" );
						regionManager.RequestNavigate( "InstallationManager.MainView" , new Uri( "SupportWizardView" , UriKind.Relative ) , parameters );
					}
				}
				SessionManagerLogging.WriteInfoLogEntry( typeof( CommandLineInterpreter ) , "End." , nameof( Execute ) );
			}
			catch (Exception ex)
			{
				// Exceptions are logged and swallowed, so a failing navigation leaves the
				// application running.
				SessionManagerLogging.WriteExceptionLogEntry( typeof( CommandLineInterpreter ) , true , ex , nameof( Execute ) );
			}
		}
	}
}

/*
 * Runs the deployment command-line tool: it builds the dependency-injection container, keeps a
 * second copy of the process from running through a named mutex, and dispatches the parsed verb to
 * one handler per command. Each handler follows the same shape. It sets up logging, logs its
 * options and checks them, optionally exports or imports its options as YAML, and checks
 * administrator rights for commands that change the system. It then passes the options to the
 * matching IDts call and returns that call's result as the exit code. All handlers share the
 * static logger and service fields, which Main fills before parsing, and return -1 when the
 * service is missing or an exception is caught.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Threading;
using CommandLine;
using CommandLine.Text;
using torneTec.SetupGen.DeploymentToolSet.Console.Properties;
using torneTec.SetupGen.DeploymentToolSet.Core;
using torneTec.SetupGen.DeploymentToolSet.Core.Data;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces.Enum;
using torneTec.SetupGen.DeploymentToolSet.ServiceCollectionProvider;
using Microsoft.Extensions.DependencyInjection;

namespace torneTec.SetupGen.DeploymentToolSet.Console
{
    class Program
    {
        #region private methods

        /// <summary>
        /// Raw arguments kept so SetLogging can echo the command line into the log; starting as an
        /// empty array keeps string.Join from seeing null before Main assigns it.
        /// </summary>
        static string[] _arguments = Array.Empty<string>();
        static IMessageLogger _logger;
        /// <summary>
        /// Held in a static field so the named mutex stays referenced while the process runs; a
        /// second process then finds it already existing.
        /// </summary>
        static Mutex _mutex = null;
        static ServiceProvider _serviceProvider;
        static IDts _dtsService;
        /// <summary>
        /// Doubles as the mutex name and as the name printed in the startup and already-running
        /// messages.
        /// </summary>
        private const string appName = "dsDeploymentToolSetCmd";

        /// <summary>
        /// The order matters: the logger is resolved before the mutex check so a duplicate start
        /// can be reported, and the IDts service is resolved before parsing because every handler
        /// reads _dtsService.
        /// </summary>
        static int Main(string[] args)
        {
            _arguments = args;
            IServiceCollection services = new ServiceCollection();

            _serviceProvider = IocProvider.ConfigureServices(services).BuildServiceProvider();
            _logger = _serviceProvider.GetRequiredService<IMessageLogger>();

            // initiallyOwned is true, so createdNew is false only when another process already
            // holds a mutex of this name; that run stops with AppStartedMoreThanOnce.
            _mutex = new Mutex(true, appName, out var createdNew);
            if (!createdNew)
            {
                _logger.LogError(string.Format(Core.Properties.Resources.AlreadyRunning, appName));
                return (int)ReturnValue.AppStartedMoreThanOnce;
            }

            _dtsService = _serviceProvider?.GetService<IDts>();
            // A missing IDts registration ends the run with -1 before any argument is parsed.
            if (_dtsService == null) { return -1; }

            var parser = Parser.Default.ParseArguments<CreateCommandOptions,
                InstallCommandOptions, UpdateCommandOptions, CopyCommandOptions, RemoveCommandOptions,
                ValidateCommandOptions, RepairCommandOptions>(args);
            // MapResult calls exactly one lambda, the handler for the parsed verb or
            // HandleParseError on failure, and its int becomes the process exit code.
            return parser.MapResult(
                (CreateCommandOptions options) => CreateCommandOptions(options),
                (InstallCommandOptions options) => InstallCommandOptions(options),
                (UpdateCommandOptions options) => UpdateCommandOptions(options),
                (CopyCommandOptions options) => CopyCommandOptions(options),
                (RemoveCommandOptions options) => RemoveCommandOptions(options),
                (ValidateCommandOptions options) => ValidateCommandOptions(options),
                (RepairCommandOptions options) => RepairCommandOptions(options),
                errors => HandleParseError(parser, errors));
        }

        /// <summary>
        /// Must run before WriteOptionsToLog and CheckForEmptyParameters, because those reach the
        /// logger only through options.Logger, which is set here; without it their null-conditional
        /// calls log nothing.
        /// </summary>
        static void SetLogging(Options options)
        {
            if (_logger == null) return;
            // A null, empty or whitespace-only --logfolder value falls back to the core default
            // folder.
            _logger.LogFolder = string.IsNullOrWhiteSpace(options.LogFolder) ? Core.Global.DefaultLogFolder : options.LogFolder;

            options.Logger = _logger;
            _logger.LogInfo(string.Format(Resources.AppStartLog, appName, Core.Global.GetProductVersion()));
            // Echoes the command line, e.g. args {"install", "-f", "a.xml"} gives "<assembly
            // name>.exe install -f a.xml", with arguments joined by single spaces and no quoting.
            _logger.LogInfo(Assembly.GetExecutingAssembly().GetName().Name + ".exe " + string.Join(" ", _arguments));
        }

        /// <summary>
        /// Builds the global configuration file; no administrator check is made for this command.
        /// </summary>
        static int CreateCommandOptions(CreateCommandOptions options)
        {
            try
            {
                if (options == null || _dtsService == null) { return -1; }

                SetLogging(options);

                options.WriteOptionsToLog();
                if (options.CheckForEmptyParameters())
                {
                    return (int)ReturnValue.CmdParameterMissing;
                }

                // The export runs before the import, so the exported YAML holds the options as
                // given on the command line, not the imported ones.
                if (!string.IsNullOrEmpty(options.ExportAppConfigToFile))
                {
                    options.SerializeToYaml(options.ExportAppConfigToFile);
                }

                if (!string.IsNullOrEmpty(options.ImportAppConfigFromFile))
                {
                    // The imported object replaces the command-line options entirely, so only
                    // values from the YAML file reach the service call below; a null result ends
                    // the run with AppConfigNotReadedFromYaml.
                    options = options.DeserializeFromYaml<CreateCommandOptions>(options.ImportAppConfigFromFile);
                    if (options == null)
                    {
                        return (int)ReturnValue.AppConfigNotReadedFromYaml;
                    }
                }

                return (int)_dtsService.CreateGlobalConfigurationFile(
                    options.ConfigurationFile,
                    options.InstallationSources,
                    options.PatchSource,
                    options.LogFolder,
                    options.OrderById,
                    options.All,
                    options.New,
                    true);
            }
            catch (Exception e)
            {
                // Exceptions are logged and fall through to the -1 return below rather than
                // propagating out of Main.
                _logger?.LogError(e, e.Message);
            }

            return -1;
        }

        /// <summary>
        /// res starts at -1 and is returned unchanged when an early null check fails or an
        /// exception is caught.
        /// </summary>
        static int InstallCommandOptions(InstallCommandOptions options)
        {
            int res = -1;
            try
            {
                if (options == null || _dtsService == null) { return res; }

                SetLogging(options);

                options.WriteOptionsToLog();
                if (options.CheckForEmptyParameters())
                {
                    return (int)ReturnValue.CmdParameterMissing;
                }

                // Logged before the export and import steps, so it appears even when the YAML
                // import then fails.
                _logger?.LogInfo(Core.Properties.Resources.InstallingGlobalConfig);

                if (!string.IsNullOrEmpty(options.ExportAppConfigToFile))
                {
                    options.SerializeToYaml(options.ExportAppConfigToFile);
                }

                if (!string.IsNullOrEmpty(options.ImportAppConfigFromFile))
                {
                    options = options.DeserializeFromYaml<InstallCommandOptions>(options.ImportAppConfigFromFile);
                    if (options == null)
                    {
                        return (int)ReturnValue.AppConfigNotReadedFromYaml;
                    }
                }

                // The rights check comes after the import, so an imported Preview value decides
                // whether it runs; in preview mode the check is skipped entirely.
                if (!options.Preview && CheckForAdminRights() == ErrorCode.RequireAdminRights) { return (int)ReturnValue.RequireAdminRights; }

                res = (int)_dtsService.InstallConfiguration(
                    options.ConfigurationFile,
                    options.TargetPath,
                    options.LogFolder,
                    options.SkipDecryption,
                    options.Verbose,
                    options.Validate,
                    options.ShowProgress,
                    options.CopyToPath,
                    options.AcceptOs,
                    options.Clean,
                    options.Preview,
                    options.AutoRestart,
                    options.InstallRedist);
            }
            catch (Exception e)
            {
                _logger?.LogError(e, e.Message);
            }
            return res;
        }

        /// <summary>
        /// Unlike the other handlers, this one checks no empty parameters and does no YAML import
        /// or export; the rights check runs before the service null check.
        /// </summary>
        static int RepairCommandOptions(RepairCommandOptions options)
        {
            int res = -1;
            try
            {
                SetLogging(options);

                options.WriteOptionsToLog();

                _logger?.LogInfo(Core.Properties.Resources.InstallingGlobalConfig);

                if (!options.Preview && CheckForAdminRights() == ErrorCode.RequireAdminRights) { return (int)ReturnValue.RequireAdminRights; }

                if (_dtsService == null) { return res; }

                res = (int)_dtsService.RepairConfiguration(
                    options.LogFolder,
                    options.SkipDecryption,
                    options.Verbose,
                    options.ShowProgress,
                    options.Preview,
                    options.AutoRestart);
            }
            catch (Exception e)
            {
                _logger?.LogError(e, e.Message);
            }
            return res;
        }

        /// <summary>
        /// Same flow as the install handler: log, check empty --file and --downloadfolder values,
        /// export, import, then the rights check unless previewing.
        /// </summary>
        static int UpdateCommandOptions(UpdateCommandOptions options)
        {
            try
            {
                if (options == null || _dtsService == null) { return -1; }

                SetLogging(options);

                options.WriteOptionsToLog();
                if (options.CheckForEmptyParameters())
                {
                    return (int)ReturnValue.CmdParameterMissing;
                }

                if (!string.IsNullOrEmpty(options.ExportAppConfigToFile))
                {
                    options.SerializeToYaml(options.ExportAppConfigToFile);
                }

                if (!string.IsNullOrEmpty(options.ImportAppConfigFromFile))
                {
                    options = options.DeserializeFromYaml<UpdateCommandOptions>(options.ImportAppConfigFromFile);
                    if (options == null)
                    {
                        return (int)ReturnValue.AppConfigNotReadedFromYaml;
                    }
                }

                if (!options.Preview && CheckForAdminRights() == ErrorCode.RequireAdminRights) { return (int)ReturnValue.RequireAdminRights; }

                return (int)_dtsService.UpdateConfiguration(
                    options.ConfigurationFilePath,
                    options.DownloadFolder,
                    options.LogFolder,
                    options.SkipDecryption,
                    options.Verbose,
                    options.Preview,
                    options.Export,
                    options.Force,
                    options.AutoRestart,
                    options.ShowLog);
            }
            catch (Exception e)
            {
                _logger?.LogError(e, e.Message);
            }

            return -1;
        }

        /// <summary>
        /// Copies installers to the target path; only the empty-parameter check guards the call,
        /// with no rights check and no YAML support.
        /// </summary>
        static int CopyCommandOptions(CopyCommandOptions options)
        {
            int res = -1;
            if (_dtsService == null) { return res; }

            try
            {
                SetLogging(options);

                options.WriteOptionsToLog();
                if (options.CheckForEmptyParameters())
                {
                    return (int)ReturnValue.CmdParameterMissing;
                }

                _logger?.LogInfo(string.Format(Resources.CopyingInstallers, options.TargetPath));

                res = (int)_dtsService.CopyInstallers(options.ConfigurationFile, options.TargetPath, options.LogFolder, options.Preview);
            }
            catch (Exception e)
            {
                _logger?.LogError(e, e.Message);
            }
            return res;
        }

        /// <summary>
        /// Removes installations; here the rights check runs before the empty-parameter check, so a
        /// non-admin run returns RequireAdminRights even when --list starts with a blank entry.
        /// </summary>
        static int RemoveCommandOptions(RemoveCommandOptions options)
        {
            int res = -1;
            if (_dtsService == null) { return res; }

            try
            {
                SetLogging(options);

                options.WriteOptionsToLog();
                if (!options.Preview && CheckForAdminRights() == ErrorCode.RequireAdminRights) { return (int)ReturnValue.RequireAdminRights; }
                if (options.CheckForEmptyParameters())
                {
                    return (int)ReturnValue.CmdParameterMissing;
                }

                _logger?.LogInfo(Resources.StartRemoveActions);

                res = (int)_dtsService.RemoveInstallations(
                    options.All,
                    options.Force,
                    options.ListOfDvdIDs,
                    options.LogFolder,
                    options.ShowProgress,
                    options.Verbose,
                    options.Preview,
                    options.AutoRestart);
            }
            catch (Exception e)
            {
                _logger?.LogError(e, e.Message);
            }
            return res;
        }

        /// <summary>
        /// Produces the comparison report and can fix deviations; no rights check is made even when
        /// FixDeviations is set.
        /// </summary>
        static int ValidateCommandOptions(ValidateCommandOptions options)
        {
            int res = -1;
            if (_dtsService == null) { return res; }

            try
            {
                SetLogging(options);

                options.WriteOptionsToLog();
                if (options.CheckForEmptyParameters())
                {
                    return (int)ReturnValue.CmdParameterMissing;
                }

                res = (int)_dtsService.CreateComparisonReport(
                    options.ConfigurationFile,
                    options.ReportFile,
                    options.LogFolder,
                    options.FixDeviations,
                    options.Export,
                    true);
            }
            catch (Exception e)
            {
                _logger?.LogError(e, e.Message);
            }
            return res;
        }

        /// <summary>
        /// Decides whether the administrator check applies, based on a shared memory-mapped file
        /// named "dtsmapfile".
        /// </summary>
        static bool RequireCheck()
        {
            try
            {
                // The first Int32 of the mapped view acts as a flag: zero turns the check off, and
                // any other value keeps it on.
                return MemoryMappedFile.OpenExisting("dtsmapfile").CreateViewAccessor().ReadInt32(0) != 0;
            }
            catch
            {
                // When the map cannot be opened or read, the method returns true, so the rights
                // check still runs.
                return true;
            }
        }

        /// <summary>
        /// Returns OK either when RequireCheck turns the check off or when the current Windows
        /// identity is in the built-in Administrators role; otherwise it logs an error and returns
        /// RequireAdminRights.
        /// </summary>
        static ErrorCode CheckForAdminRights()
        {
            if (!RequireCheck()) return ErrorCode.OK;
            _logger?.LogInfo(Core.Properties.Resources.CheckingForAdminRights);

            using (WindowsIdentity identity = WindowsIdentity.GetCurrent())
            {
                WindowsPrincipal principal = new WindowsPrincipal(identity);
                if (!principal.IsInRole(WindowsBuiltInRole.Administrator))
                {
                    _logger?.LogError(Core.Properties.Resources.RequireAdminRights);
                    return ErrorCode.RequireAdminRights;
                }

                return ErrorCode.OK;
            }
        }

        /// <summary>
        /// Maps parse failures to exit codes. Help and version requests give OK, a help-verb
        /// request prints usage and gives OK, and any other error prints usage and gives -1.
        /// </summary>
        static int HandleParseError<T>(ParserResult<T> result, IEnumerable<Error> errors)
        {
            // Materialises the errors once so the sequence can be scanned twice with Any.
            var error = errors as Error[] ?? errors.ToArray();

            // Checked before printing so that --help and --version produce only the parser's own
            // output, not the extra usage examples below.
            if (error.Any(e => e.Tag == ErrorType.VersionRequestedError || e.Tag == ErrorType.HelpRequestedError))
            {
                return (int)ReturnValue.OK;
            }

            // Prints a fixed block of usage examples for every verb, each line pairing a localized
            // description with the matching command line.
            if (result.Tag == ParserResultType.NotParsed)
            {
                HelpText helpText = new HelpText("USAGE:");
                helpText.AddPreOptionsLine(
                    Environment.NewLine + Resources.CreateDefault + ":");
                helpText.AddPreOptionsLine(
                    "\tdsDeploymentToolSetCmd create ");
                helpText.AddPreOptionsLine(
                    Resources.CreatePatches + ":");
                helpText.AddPreOptionsLine(
                    "\tdsDeploymentToolSetCmd create -p <FolderWithPatchFiles>");
                helpText.AddPreOptionsLine(Environment.NewLine + Resources.InstallConfig + ":");
                helpText.AddPreOptionsLine("\tdsDeploymentToolSetCmd install -f <File>");
                helpText.AddPreOptionsLine(Resources.InstallAndRestart + ":");
                helpText.AddPreOptionsLine("\tdsDeploymentToolSetCmd install --autorestart");
                helpText.AddPreOptionsLine(Environment.NewLine + Resources.RemoveOneByOne + ":");
                helpText.AddPreOptionsLine("\tdsDeploymentToolSetCmd remove");
                helpText.AddPreOptionsLine(Resources.ForceRemove + ":");
                helpText.AddPreOptionsLine("\tdsDeploymentToolSetCmd remove --all --force");
                helpText.AddPreOptionsLine(Environment.NewLine + Resources.UpdateInstallations);
                helpText.AddPreOptionsLine("\tdsDeploymentToolSetCmd update");
                helpText.AddPreOptionsLine(Resources.UpdateUsingXml);
                helpText.AddPreOptionsLine("\tdsDeploymentToolSetCmd update -f <PathToXml>");
                helpText.AddPreOptionsLine(Environment.NewLine + Resources.RepairInstallations + ":");
                helpText.AddPreOptionsLine("\tdsDeploymentToolSetCmd repair");
                helpText.AddPreOptionsLine(Resources.RepairWithProgress + ":");
                helpText.AddPreOptionsLine("\tdsDeploymentToolSetCmd repair --showprogress");
                helpText.AddPreOptionsLine(Environment.NewLine + Resources.ComparisonReport + ":");
                helpText.AddPreOptionsLine("\tdsDeploymentToolSetCmd validate -f <PathToFile> -r <FileName>");
                helpText.AddPreOptionsLine(Resources.ValidateAndFix + ":");
                helpText.AddPreOptionsLine("\tdsDeploymentToolSetCmd validate -f <PathToFile> -r <FileName> --fixdeviations");
                helpText.AddPreOptionsLine(Environment.NewLine + Resources.CopyToDirectory + ":");
                helpText.AddPreOptionsLine("\tdsDeploymentToolSetCmd copy -f <PathToFile> -t <Path>");
                System.Console.WriteLine(helpText);
            }

            // Reached after the usage block has been printed, so the help verb shows the examples
            // and still exits with OK.
            if (error.Any(e => e.Tag == ErrorType.HelpVerbRequestedError)) return (int)ReturnValue.OK;

            return -1;
        }

        #endregion
    }
}

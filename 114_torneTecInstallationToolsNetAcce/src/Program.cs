/*
 * Main stores the raw arguments, then the command line parser picks the install or remove verb and
 * maps the parse result to a process exit code. Each verb handler builds its own dependency
 * container, applies an optional log folder before logging anything, checks its required path,
 * logs the version and the command line, and then hands the work to the INetAccessCollector
 * resolved from that container. Both handlers read the stored arguments to echo the command line,
 * so Main must set them before parsing. Exit code 0 means success or a help or version request,
 * and 1 means failure.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using CommandLine;
using clp = torneTec.InstallationTools.NetAccessCollector.Console.Properties;
using Microsoft.Extensions.DependencyInjection;
using torneTec.InstallationTools.NetAccessCollector.API.Interfaces;
using torneTec.InstallationTools.NetAccessCollector.NetAccessLogger.Interfaces;

namespace torneTec.InstallationTools.NetAccessCollector.Console
{
    /// <summary>
    /// The main class.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// The supplied arguments.
        /// </summary>
        private static string[] arguments;

        /// <summary>
        /// Main method of the NetAccessCollector.
        /// </summary>
        /// <param name="args">The passed arguments.</param>
        /// <returns>The exit code.</returns>
        public static int Main(string[] args)
        {
            // save args
            arguments = args;

            // process arguments
            return Parser.Default.ParseArguments<InstallCommandOptions, RemoveCommandOptions>(args)
                .MapResult(
                    (InstallCommandOptions options) => InstallOptions(options),
                    (RemoveCommandOptions options) => RemoveOptions(options),
                    errors => HandleParseError(errors));
        }

        /// <summary>
        /// Prepare the install and call NetAccessCollector.
        /// </summary>
        /// <param name="options">Command line arguments relevant for install mode.</param>
        /// <returns>Returns an exit code to signal the result of the operation.</returns>
        private static int InstallOptions(InstallCommandOptions options)
        {
            // Configure services / dependency injection container
            ServiceCollection serviceCollection = new ServiceCollection();
            // Each call builds a fresh provider, so the singleton IMessageLogger is shared only by
            // services resolved from this provider during this run.
            IServiceProvider serviceProvider = serviceCollection.ConfigureServices().BuildServiceProvider();
            IMessageLogger messageLogger = serviceProvider.GetRequiredService<IMessageLogger>();

            // The log path is updated first so it is in place before the first message of this
            // run, including the parameter error below, is logged.
            if (!string.IsNullOrWhiteSpace(options?.LogFolder))
            {
                messageLogger.UpdateLogPath(options.LogFolder);
            }

            // A null, empty or whitespace folder ends the run with exit code 1 before the version
            // is logged or any collection starts.
            if (string.IsNullOrWhiteSpace(options?.Folder))
            {
                messageLogger.LogError(string.Format(clp.Resources.EmptyParameter));
                return 1;
            }

            GetAssemblyNameAndVersion(out string nameOfExecutingAssembly, out string executableVersion);
            messageLogger.LogInfo(string.Format(clp.Resources.AppVersionInfo, executableVersion));
            // The arguments echoed here come from the static field set in Main, not from the
            // options object.
            messageLogger.LogInfo(nameOfExecutingAssembly + ".exe " + string.Join(" ", arguments));

            // GetService returns null instead of throwing when nothing is registered; in that case
            // the run ends with code 1 and nothing is logged.
            INetAccessCollector apiController = serviceProvider.GetService<INetAccessCollector>();
            if (apiController == null)
            {
                return 1;
            }

            // Summary is optional and is passed as given, so it can be null here.
            bool result = apiController.CollectNetworkAccessInfo(
                options.Folder,
                options.Recursive,
                options.Summary,
                options.Create,
                options.InstallationSetName,
                options.Version,
                options.Instance);

            // The collector's boolean becomes the exit code: true gives 0 and false gives 1, and
            // that code is logged before it is returned.
            int returnCode = result ? 0 : 1;
            messageLogger.LogInfo(string.Format(clp.Resources.CompleteExecution, returnCode));
            return returnCode;
        }

        /// <summary>
        /// Prepare the remove and call NetAccessCollector.
        /// </summary>
        /// <param name="options">Command line arguments relevant for remove mode.</param>
        /// <returns>Returns an exit code to signal the result of the operation.</returns>
        private static int RemoveOptions(RemoveCommandOptions options)
        {
            // Configure services / dependency injection container
            ServiceCollection serviceCollection = new ServiceCollection();
            IServiceProvider serviceProvider = serviceCollection.ConfigureServices().BuildServiceProvider();
            IMessageLogger messageLogger = serviceProvider.GetRequiredService<IMessageLogger>();

            if (!string.IsNullOrWhiteSpace(options?.LogFolder))
            {
                messageLogger.UpdateLogPath(options.LogFolder);
            }

            // Remove validates Summary instead of Folder, because the removal is driven by the
            // summary folder rather than a scan for .enai files.
            if (string.IsNullOrWhiteSpace(options?.Summary))
            {
                messageLogger.LogError(string.Format(clp.Resources.EmptySummaryParameter));
                return 1;
            }

            GetAssemblyNameAndVersion(out string nameOfExecutingAssembly, out string executableVersion);
            messageLogger.LogInfo(string.Format(clp.Resources.AppVersionInfo, executableVersion));
            messageLogger.LogInfo(nameOfExecutingAssembly + ".exe " + string.Join(" ", arguments));

            INetAccessCollector apiController = serviceProvider.GetService<INetAccessCollector>();
            if (apiController == null)
            {
                return 1;
            }

            // KeepCsvFile is passed last, so when it is set the collector is asked to keep an
            // existing CSV file of this installation.
            bool result = apiController.RemoveNetworkAccessInfo(options.Summary, options.InstallationSetName, options.Version, options.Instance, options.KeepCsvFile);

            int returnCode = result ? 0 : 1;
            messageLogger.LogInfo(string.Format(clp.Resources.CompleteExecution, returnCode));
            return returnCode;
        }

        private static int HandleParseError(IEnumerable<Error> errors)
        {
            // The parser reports help and version requests as errors, so they are mapped to 0
            // here, while any real parse error returns 1.
            if (errors.Any(e => e.Tag == ErrorType.HelpRequestedError ||
                e.Tag == ErrorType.VersionRequestedError ||
                e.Tag == ErrorType.HelpVerbRequestedError))
            {
                return 0;
            }

            return 1;
        }

        private static void GetAssemblyNameAndVersion(out string assemblyName, out string version)
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            assemblyName = assembly.GetName().Name;
            // The version comes from the product version of the file behind the executing
            // assembly, not from the assembly name's version.
            version = FileVersionInfo.GetVersionInfo(assembly.Location).ProductVersion;
        }
    }
}

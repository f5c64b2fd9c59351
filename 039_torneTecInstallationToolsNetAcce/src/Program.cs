/*
 * Entry point that parses the arguments into Options and returns a process exit code. On a
 * successful parse it builds the service provider, applies any log folder, logs the version and
 * command line, and runs the collector; a true result gives 0 and anything else gives 1. Parse
 * failures give 1, except help or version requests, which give 0.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using System.Reflection;
using System.Diagnostics;
using CommandLine;
using Microsoft.Extensions.DependencyInjection;
using torneTec.InstallationTools.NetAccessCollector.API.Interfaces;
using torneTec.InstallationTools.NetAccessCollector.NetAccessLogger.Interfaces;
using torneTec.InstallationTools.NetAccessCollector.Console.Properties;

namespace torneTec.InstallationTools.NetAccessCollector.Console
{
    internal class Program
    {
        /// <summary>
        /// Kept because the MapResult callbacks receive only parsed objects, yet the raw command
        /// line is echoed to the log.
        /// </summary>
        private static string[] arguments;

        public static int Main(string[] args)
        {
            arguments = args;
            // MapResult calls ConsoleOptions on success or HandleParseError on failure, and either
            // result becomes the exit code.
            return Parser.Default.ParseArguments<Options>(args).MapResult(ConsoleOptions, HandleParseError<Options>);
        }

        private static int ConsoleOptions(Options options)
        {
            IServiceCollection serviceCollection = new ServiceCollection();
            ServiceProvider provider = serviceCollection.ConfigureServices().BuildServiceProvider();
            IMessageLogger logger = provider.GetRequiredService<IMessageLogger>();
            
            // Runs before the first log call below, so those calls come after the path change.
            if (!string.IsNullOrWhiteSpace(options?.LogFolder))
            {
                logger.UpdateLogPath(options.LogFolder);
            }
            // The parser enforces presence, but a whitespace-only value such as "  " still gets
            // through it and is rejected here.
            if (string.IsNullOrWhiteSpace(options?.Folder))
            {
                logger.LogError(string.Format(Resources.EmptyParameter, Array.Empty<object>()));
                return 1;
            }
            GetAssemblyNameAndVersion(out string assemblyName, out string version);
            logger.LogInfo(string.Format(Resources.AppVersionInfo, version));
            logger.LogInfo($"{assemblyName}.exe {string.Join(" ", arguments)}");
            // Unlike GetRequiredService, GetService returns null instead of throwing when nothing
            // is registered.
            INetAccessCollector collector = provider.GetService<INetAccessCollector>();
            if (collector == null)
            {
                return 1;
            }
            // A true result maps to exit code 0 and false maps to 1.
            int result = collector.CollectNetworkAccessInfo(options.Folder, options.Recursive, options.Summary, options.Create) ? 0 : 1;
            logger.LogInfo(string.Format(Resources.CompleteExecution, result));
            return result;
        }

        private static int HandleParseError<T>(IEnumerable<Error> errors)
        {
            // The parser reports help and version requests as errors, but they count as a
            // successful run.
            if (errors.Any(e => e.Tag == ErrorType.HelpRequestedError ||
                                e.Tag == ErrorType.HelpVerbRequestedError ||
                                e.Tag == ErrorType.VersionRequestedError))
            {
                return 0;
            }
            return 1;
        }

        private static void GetAssemblyNameAndVersion(out string assemblyName, out string version)
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            assemblyName = assembly.GetName().Name;
            // ProductVersion is read from the version resource of the file at the assembly's
            // location.
            version = FileVersionInfo.GetVersionInfo(assembly.Location).ProductVersion;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using CommandLine;

namespace torneTec.InstallationManager.Console.Commands
{
    /// <summary>
    /// Start of InstallationManager.Console: parses the verb and its options and runs the verb's
    /// command. A failing command prints its error and exits with 1; a parse error (e.g. an
    /// unknown verb) prints the parser's help and exits with 2.
    /// </summary>
    internal static class Program
    {
        private static readonly Dictionary<Type, Func<CommandBase>> Commands = new Dictionary<Type, Func<CommandBase>>
        {
            { typeof(ShowLicenseContainersOptions), () => new ShowLicenseContainersCommand() },
            { typeof(ShowLicensesOptions), () => new ShowLicensesCommand() },
            { typeof(DeactivateLicensesOptions), () => new DeactivateLicensesCommand() },
            { typeof(ReturnBorrowedLicensesOptions), () => new ReturnBorrowedLicensesCommand() },
            { typeof(ShowHardwareSystemsOptions), () => new ShowHardwareSystemsCommand() },
            { typeof(RemoveHardwareSystemOptions), () => new RemoveHardwareSystemCommand() },
            { typeof(GenerateDiagnosticsReportOptions), () => new GenerateDiagnosticsReportCommand() },
            { typeof(CreateLicenseContainerOptions), () => new CreateLicenseContainerCommand() },
            { typeof(GenerateBashCompletionOptions), () => new GenerateBashCompletionCommand() },
        };

        private static int Main(string[] args)
        {
            return Parser.Default.ParseArguments(args, Commands.Keys.ToArray()).MapResult(
                options =>
                {
                    try
                    {
                        Commands[options.GetType()]().Execute(options);
                        return 0;
                    }
                    catch (Exception ex)
                    {
                        System.Console.Error.WriteLine(ex.Message);
                        return 1;
                    }
                },
                errors => 2);
        }
    }
}

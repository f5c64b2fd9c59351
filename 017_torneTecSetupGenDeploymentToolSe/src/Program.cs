/*
 * Command-line entry point. It parses the arguments into one verb's options, sends them to a
 * handler that calls ImApi, and returns that handler's ApiExitCode as the process exit code. List
 * results are serialized to YAML in the file named by the output option. The matlab verb reads its
 * input from a YAML file. Serializer and Api are settable static properties, so they can be
 * replaced before Main runs.
 */
using System.Linq;
using CommandLine;
using torneTec.SetupGen.DeploymentToolSet.Core.Data;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces.Enum;
using torneTec.SetupGen.DeploymentToolSet.Ext.InstallationManagerConnection.Options;
using YamlDotNet.Serialization;
using YamlDotNet.Serialization.NamingConventions;

namespace torneTec.SetupGen.DeploymentToolSet.Ext.InstallationManagerConnection
{
    public class Program
    {
        public static ISerializer Serializer { get; set; } = new SerializerBuilder().Build();
        public static ImApi Api { get; set; } = new ImApi(new ConsoleLogger());

        private static int Main(string[] args)
        {
            var parser = Parser.Default.ParseArguments<
                    Activation,
                    AddRemove,
                    Decryption,
                    Export,
                    StatusList,
                    MatlabConnectionOptions>(args);

            // MapResult calls the handler whose option type matches the parsed verb, or
            // HandleParseError when parsing failed. Its result is cast to int to become the exit
            // code.
            return (int)parser
                .MapResult(
                    (Activation options) => ActivateInstallations(options),
                    (Decryption options) => DecryptInstallation(options),
                    (Export options) => ExportConfiguration(options),
                    (StatusList options) => ReturnStatusList(options),
                    (MatlabConnectionOptions options) => AddRemoveMatlab(options),
                    errors => HandleParseError(parser, errors));
        }

        private static ApiExitCode ReturnStatusList(StatusList options)
        {
            // A Type outside the three cases writes nothing and still returns Ok.
            switch (options.Type)
            {
                case ListType.AvailableExtensions:
                    if (!Api.GetAvailableExtensions(options.OutputIdentifier))
                        return ApiExitCode.Error;
                    break;

                case ListType.Installations:
                    var installationList = Api.GetInstallationSets();
                    // WriteAllText overwrites any existing file. Without -o, the name is a random
                    // GUID, so the file is created in the current directory.
                    File.WriteAllText(options.OutputIdentifier, Serializer.Serialize(installationList));
                    break;

                case ListType.Matlab:
                    var matlabIntegrationsWithProduct = Api.GetMatlabIntegrations();
                    File.WriteAllText(options.OutputIdentifier, Serializer.Serialize(matlabIntegrationsWithProduct));
                    break;
            }

            return ApiExitCode.Ok;
        }

        private static ApiExitCode ExportConfiguration(Export options)
        {
            Api.ExportConfiguration(options.OutputIdentifier);
            return ApiExitCode.Ok;
        }

        private static ApiExitCode DecryptInstallation(Decryption options)
        {
            return Api.DecryptInstallations();
        }

        private static ApiExitCode AddRemoveMatlab(MatlabConnectionOptions options)
        {
            var deserializer = new DeserializerBuilder().Build();
            // The whole config file is read before the action is checked. A missing file throws
            // here, and nothing in this method catches it.
            var fileContent = File.ReadAllText(options.ConfigFile);

            switch (options.Action)
            {
                case AddRemove.Add:
                    // Add expects the YAML to hold a single mapping, while Remove below expects a
                    // sequence of them.
                    var matlabIntegrationWithProduct = deserializer.Deserialize<MatlabIntegrationWithProduct>(fileContent);
                    Api.ConfigureMatlabIntegration(matlabIntegrationWithProduct, out var errorCode);
                    // Only the Add path can return a nonzero code. Remove always falls through to
                    // Ok unless it throws.
                    return (ApiExitCode)errorCode;
                case AddRemove.Remove:
                    var matlabIntegrationsWithProduct = deserializer.Deserialize<List<MatlabIntegrationWithProduct>>(fileContent);
                    Api.RemoveMatlabIntegrations(matlabIntegrationsWithProduct);
                    break;
                default:
                    // Reached only for an Action value that is not one of the two named members.
                    throw new ArgumentOutOfRangeException();
            }

            return ApiExitCode.Ok;
        }

        private static ApiExitCode ActivateInstallations(Activation options)
        {
            // With -d, the whole list goes to one ApiLogic call. Otherwise each GUID is activated
            // separately, and an exception stops the rest of the list.
            if (options.DeactivateOthers)
            {
                Api.ActivateAndDeactivateInstallations(options.ProductGuid.ToList());
            }
            else
            {
                foreach (var productGuid in options.ProductGuid)
                {
                    Api.ActivateInstallation(productGuid);
                }

            }

            // Ok is returned only when no activation threw. Failures reach the caller as
            // exceptions, not as exit codes.
            return ApiExitCode.Ok;
        }

        public static ApiExitCode HandleParseError<T>(ParserResult<T> result, IEnumerable<Error> errors)
        {
            // Help and version requests also arrive as parse "errors", but they exit with 0; every
            // other parse error exits with 1.
            if (errors.Any(e => e.Tag is ErrorType.HelpRequestedError or ErrorType.VersionRequestedError))
                return ApiExitCode.Ok;

            return ApiExitCode.Error;
        }
    }
}

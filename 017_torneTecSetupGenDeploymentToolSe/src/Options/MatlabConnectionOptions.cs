/*
 * Defines the "matlab" verb: a YAML config file path, plus whether its content is added as one
 * integration or removed as a list.
 */
using CommandLine;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces.Enum;

namespace torneTec.SetupGen.DeploymentToolSet.Ext.InstallationManagerConnection.Options;

[Verb("matlab")]
public class MatlabConnectionOptions : Options
{
    [Option('c', "config")]
    public string ConfigFile { get; set; }

    [Option('t', "type")]
    public AddRemove Action { get; set; }
}

/*
 * Defines the "list" verb, whose type chooses whether MATLAB integrations, installation sets or
 * available extensions go to the output file.
 */
using CommandLine;

namespace torneTec.SetupGen.DeploymentToolSet.Ext.InstallationManagerConnection.Options;

public enum ListType
{
    Matlab,
    Installations,
    AvailableExtensions
}

[Verb("list")]
public class StatusList : Options
{
    [Option('t', "type")]
    public ListType Type { get; set; }
}

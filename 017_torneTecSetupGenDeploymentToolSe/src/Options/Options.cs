/*
 * Shared base for all verbs; without -o, each parsed instance gets a fresh random GUID string as
 * its output file name.
 */
using CommandLine;

namespace torneTec.SetupGen.DeploymentToolSet.Ext.InstallationManagerConnection.Options;

public class Options
{
    [Option('o', "output")]
    public string OutputIdentifier { get; set; } = Guid.NewGuid().ToString();
}

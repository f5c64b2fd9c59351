/*
 * Defines the "activate" verb: installation GUIDs via -g, and -d to take the combined
 * activate-and-deactivate path.
 */
using CommandLine;

namespace torneTec.SetupGen.DeploymentToolSet.Ext.InstallationManagerConnection.Options;

[Verb("activate")]
public class Activation : Options
{
    [Option('g', "guids")]
    public IEnumerable<string> ProductGuid { get; set; }
    
    [Option('d', "deactivate")]
    public bool DeactivateOthers { get; set; }
}

/*
 * Marks the "export" verb; its output option is the export file path.
 */
using CommandLine;

namespace torneTec.SetupGen.DeploymentToolSet.Ext.InstallationManagerConnection.Options;

[Verb("export")]
public class Export : Options
{
}

/*
 * Marks the "decrypt" verb, which uses only the shared output option.
 */
using CommandLine;

namespace torneTec.SetupGen.DeploymentToolSet.Ext.InstallationManagerConnection.Options;

[Verb("decrypt")]
public class Decryption : Options
{
}

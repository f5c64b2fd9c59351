/*
 * Chooses whether the "matlab" verb adds one integration or removes several.
 */
namespace torneTec.SetupGen.DeploymentToolSet.Ext.InstallationManagerConnection.Options
{
    public enum AddRemove
    {
        Add,
        Remove,
    }
}

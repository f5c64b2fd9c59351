namespace torneTec.SetupGen.DeploymentToolSet.Core.Data
{
    /// <summary>
    /// Kind of setup command to be executed
    /// </summary>
    public enum CommandType
    {
        /// <summary>
        /// INSTALL is the default value for a DvdInfo whose command is never set.
        /// </summary>
        INSTALL,
        MODIFY,
        REPAIR,
        UNINSTALL
    }
}

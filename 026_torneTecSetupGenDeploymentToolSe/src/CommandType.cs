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
        UNINSTALL,
        // Names that the tool set core (025) uses for the same commands.
        Install = INSTALL,
        Modify = MODIFY,
        Repair = REPAIR,
        Uninstall = UNINSTALL,
        /// <summary>
        /// An installed DVD that the configuration keeps; its setup runs as an installation.
        /// </summary>
        Update
    }
}

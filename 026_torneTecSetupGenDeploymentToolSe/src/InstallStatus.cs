namespace torneTec.SetupGen.DeploymentToolSet.Core.Data
{
    /// <summary>
    /// Result of an installation
    /// </summary>
    public enum InstallStatus
    {
        /// <summary>
        /// SKIPPED is the default, so an unset status reads as skipped rather than failed.
        /// </summary>
        SKIPPED,
        SUCCESS,
        FAILURE,
        // Names that the tool set core (025) uses; Success and Failed are SUCCESS and FAILURE.
        Success = SUCCESS,
        Failed = FAILURE,
        Installed,
        NotProcessed
    }
}

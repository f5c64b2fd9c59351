namespace torneTec.InstallationManager.API.Internal
{
    /// <summary>Which information a diagnostics report collects.</summary>
    public enum ReportContent
    {
        Basic,
        Extended,
        All,
        /// <summary>The console's name for <see cref="Extended"/>.</summary>
        BasicExtended = Extended,
    }

    /// <summary>Kind of an installation (same names as the session manager's installation set kinds).</summary>
    public enum InstallationType
    {
        Undefined,
        Release,
        HeadLess,
        Default,
    }

    /// <summary>Kind of a maintenance extension.</summary>
    public enum MaintenanceExtensionKind
    {
        Undefined,
        Hotfix,
        Patch,
        ServicePack,
        AddOn,
    }

    /// <summary>How well an installation supports a MATLAB version.</summary>
    public enum MatlabVersionSupport
    {
        NotSupported,
        NotOfficiallySupported,
        Supported,
    }
}

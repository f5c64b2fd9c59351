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
        HelpDesk,
        ClassicTornetecSeries,
        FwArchive,
        FlashFirmwareArchive = FwArchive,
        SetKindFirmware = FwArchive,
        RcpHil,
        TIC,
        RTI,
        OBI,
        RCP,
        RCPPowerTrain,
        HILIO,
        ConfigurationDesk,
        ConfigurationDeskRapidPro,
        Targetlink,
        ModelCompare,
        SystemDesk,
        TargetLinkBlockset,
        ControlDesk,
        ControlDeskPowerTrain,
        ControlDeskMediaVehicle,
        RealTimeTestingMass,
        torneTecCommonForVeos,
        torneTecCommonHilToRealtime,
        VEOS,
        VEOSDriftAnalysis,
        VehicleSimulationHilToRealtime,
        AutomationDesk,
        AutomationDeskWithOpenPythonApi,
        TORNETECPythonExtensions,
        HILAPIdotNET_XILAPIdotNET,
        SynectFileArchive,
        SynectFileArchiveEncrypted,
        SynectUserData,
        SynectHttpEncrypted,
        hp_InstallInfo,
        hp_UserData,
        hp_Remaining,
        Licensing,
        DeploymentHelper,
        FirmwareImage,
        FirmwareManager,
        Profiler,
        SensorSimDataSet,
        TornetecAutosarCompare,
        TornetecAutosarCompareInstalltree,
        CommunicationMatrixManager,
        SimulationTools,
        MagicForResim,
        ExternalDeviceEditor,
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

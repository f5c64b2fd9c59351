// Part of the product's platform management interface definitions
// (torneTec.InterfaceDefinitions.PlatformManagement), missing from the sources; written from its
// callers: the platform types that platform objects provide and that firmware archives name.
namespace torneTec.InterfaceDefinitions.PlatformManagement
{
    public enum PfmPlatformType
    {
        Unknown = 0,
        Unspecified,
        PFUnknown,
        DS1003,
        DS1005,
        DS1006,
        DS1006Mc,
        DS1007,
        DS1008,
        DS1103,
        DS1104,
        DS1202,
        DS1202_large_memory,
        DS1203,
        DS1403,
        MicroAutoBox,
        MicroAutoBoxII,
        MABX2,
        MABX3,
        MABX_III,
        MicroLabBox,
        SCALEXIO,
        SCALEXIO_LabBox,
        SCALEXIO_rcpHIL,
        SCALEXIOHPHW,
        ScalexioComputer,
        Scalexio_Primary,
        Scalexio_Processing_1203,
        PFM_SCALEXIO,
        torneTec_SCALEXIO,
        torneTec_MicroAutoBoxII1403,
        torneTec_EHA4xx203,
        ModularSystemForScalexioHil,
        ModularSystemForScalexioHilM,
        SITEMANAGERMICROAUTOBOX,
        MasterMachine,
        PXI,
        PX1202,
        PHS_Bus,
        Pf1104,
        Pf1202,
        Pfp1003,
        Pfp1005,
        Smp1202Ds1007,
        Smp1202Ds1202,
        Vpc2600,
        Vps2600,
        ES5XXHW,
        // A real-time application registered as a platform.
        Application,
        // A platform entry as such: its type is not given, so the firmware archive handler reads
        // it from the platform (the same value as PFUnknown).
        PLATFORM = PFUnknown
    }
}

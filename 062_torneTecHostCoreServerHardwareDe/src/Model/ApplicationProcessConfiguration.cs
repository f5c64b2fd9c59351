// Configuration of the application processes that HimDeviceAccess.LoadApplication registers on a device,
// written from that caller.
namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Model
{
    /// <summary>
    /// A file to load beside an application process.
    /// </summary>
    public class AdditionalFileConfiguration
    {
        public string SourceFilePath { get; set; }

        public string TargetFileName { get; set; }

        public string Description { get; set; }

        public uint TypeOfFile { get; set; }

        public string Checksum { get; set; }
    }

    /// <summary>
    /// One application process to register on a device, with its files.
    /// </summary>
    public class ApplicationProcessConfiguration
    {
        public ApplicationInfo ApplicationInfo { get; set; }

        public uint Number { get; set; }

        public int? FiuCheck { get; set; }

        public int? FiuLicense { get; set; }

        public List<string> IoResources { get; set; } = new List<string>();

        public List<AdditionalFileConfiguration> AdditionalFiles { get; set; } = new List<AdditionalFileConfiguration>();
    }
}

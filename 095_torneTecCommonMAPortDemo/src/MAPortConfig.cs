/*
 * Holds the model file and the vendor-specific settings that configure an MAPort.
 */
using CYREVIK.XIL.Interfaces.Testbench.MAPort;
using CYREVIK.XIL.Interfaces.Testbench;

namespace torneTec.Common.MAPortDemo
{
    class MAPortConfig : IMAPortConfig
    {
        public string ModelFile { get; set; }
        public IVendorSpecificConfiguration VendorSpecificConfiguration { get; set; }
    }
}

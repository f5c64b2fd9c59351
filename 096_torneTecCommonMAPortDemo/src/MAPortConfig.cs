/*
 * Holds port settings as freely settable properties: a model file path and vendor-specific
 * options.
 */
using CYREVIK.XIL.Interfaces;
using CYREVIK.XIL.Interfaces.Testbench;
using CYREVIK.XIL.Interfaces.Testbench.MAPort;

namespace torneTec.Common.MAPortDemo
{
    internal class MAPortConfig : IMAPortConfig
    {
        public string ModelFile { get; set; }
        public IVendorSpecificConfiguration VendorSpecificConfiguration { get; set; }
    }
}

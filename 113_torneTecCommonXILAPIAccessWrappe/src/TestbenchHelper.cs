/*
 * Creates a vendor-specific testbench from the identifier's vendor, product and version. With a
 * manifest folder, the factory is built for that folder while the process's current directory
 * points to it for the duration of the creation; without one, the default factory is used.
 */
using System.IO;
using torneTec.Common.XILAPIAccess.Proto;

namespace torneTec.Common.XILAPIAccess.Wrapper.XIL
{
    internal class TestbenchHelper
    {
        #region Methods

        public static CYREVIK.XIL.Interfaces.Testbench.ITestbench CreateTestbench(MAPortIdentifier maPortIdentifier, string testBenchManifestFolder)
        {
            CYREVIK.XIL.Interfaces.Testbench.ITestbench tb;
            // A null or empty folder selects the factory's default construction.
            if (string.IsNullOrEmpty(testBenchManifestFolder))
            {
                var testbenchFactory = new CYREVIK.XIL.Implementation.TestbenchFactory.Testbench.TestbenchFactory();
                tb = testbenchFactory.CreateVendorSpecificTestbench(maPortIdentifier.VendorName, maPortIdentifier.ProductName,
                    maPortIdentifier.ProductVersion);
            }
            else
            {
                // Kept so that the current directory can be restored afterwards.
                var directory = Directory.GetCurrentDirectory();
                // The current directory is process-wide, so other threads see the manifest folder
                // while the testbench is being created.
                Directory.SetCurrentDirectory(testBenchManifestFolder);
                try
                {
                    var testbenchFactory = new CYREVIK.XIL.Implementation.TestbenchFactory.Testbench.TestbenchFactory(testBenchManifestFolder);
                    tb = testbenchFactory.CreateVendorSpecificTestbench(maPortIdentifier.VendorName, maPortIdentifier.ProductName,
                        maPortIdentifier.ProductVersion);
                }
                finally
                {
                    // Restored even if creating the factory or the testbench throws.
                    Directory.SetCurrentDirectory(directory);
                }
            }

            return tb;
        }
        #endregion
    }
}

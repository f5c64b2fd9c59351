using System;
using System.IO;
using com.teldevel.cps.rt;
using Xunit;

namespace Tests.ProtectionRuntimeTests
{
    /// <summary>084: the protection runtime (cpsrt, the script protection library) is not on this machine, so loading it refuses.</summary>
    public class ProtectionRuntimeTests
    {
        [Fact]
        public void LoadingTheProtectionRuntimeRefusesHere()
        {
            Assert.Null(LibraryLoader.LoadFromSearchPaths());
            Assert.Null(LibraryLoader.LoadTeldevelScriptProtection());

            // A file of the runtime's name that is no native library is not loaded either.
            string folder = Path.Combine(Path.GetTempPath(), "h12_084_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "libcpsrt.so"), "no library");
            Environment.SetEnvironmentVariable("TELDEVEL_LIBRARY_PATH", folder);
            try
            {
                Assert.Null(LibraryLoader.LoadFromSearchPaths());
                Assert.Null(NativeLibrary.Open(Path.Combine(folder, "libcpsrt.so")));
            }
            finally
            {
                Environment.SetEnvironmentVariable("TELDEVEL_LIBRARY_PATH", null);
                Directory.Delete(folder, true);
            }
        }
    }
}

using System;
using System.Reflection;
using CYREVIK.XIL.Implementation.ManifestReader;
using CYREVIK.XIL.Interfaces.Testbench;

namespace CYREVIK.XIL.Implementation.TestbenchFactory.Testbench
{
    /// <summary>
    /// Finds test bench implementations registered through implementation manifests and loads the
    /// one matching vendor, product name and product version (the test bench counterpart of the
    /// framework factory).
    /// </summary>
    public class TestbenchFactory
    {
        private readonly Lazy<ManifestReader.ManifestReader> m_manifestReader;

        /// <summary>
        /// Uses the default manifest folder of the manifest reader.
        /// </summary>
        public TestbenchFactory()
        {
            m_manifestReader = new Lazy<ManifestReader.ManifestReader>(() => new ManifestReader.ManifestReader());
        }

        /// <summary>
        /// Uses the given implementation manifest folder.
        /// </summary>
        public TestbenchFactory(string implementationManifestFolder)
        {
            m_manifestReader = new Lazy<ManifestReader.ManifestReader>(() => new ManifestReader.ManifestReader(implementationManifestFolder));
        }

        /// <summary>
        /// Creates the test bench; the XIL version of this assembly is the minimum version it has to support.
        /// </summary>
        public ITestbench CreateVendorSpecificTestbench(string vendorName, string productName, string productVersion)
        {
            Version assemblyVersion = Assembly.GetExecutingAssembly().GetName().Version;
            string xilVersion = assemblyVersion.Major + "." + assemblyVersion.Minor + "." + assemblyVersion.Build;
            return CreateVendorSpecificTestbenchCore(vendorName, productName, productVersion, xilVersion, false);
        }

        /// <summary>
        /// Creates the test bench that supports exactly the given XIL version.
        /// </summary>
        public ITestbench CreateVendorSpecificTestbench2(string vendorName, string productName, string productVersion, string xilVersion)
        {
            return CreateVendorSpecificTestbenchCore(vendorName, productName, productVersion, xilVersion, true);
        }

        private ITestbench CreateVendorSpecificTestbenchCore(string vendorName, string productName, string productVersion, string xilVersion, bool matchExactXilVersion)
        {
            ImplementationInfo info = m_manifestReader.Value.SearchTestbenchImplementation(vendorName, productName, productVersion, xilVersion, matchExactXilVersion);
            Assembly assembly = info.IsGlobalRegistered ? Assembly.Load(info.QualifiedAssemblyName) : Assembly.LoadFrom(info.FullAssemblyPath);
            var instance = assembly.CreateInstance(info.ClassName) as ITestbench;
            if (instance == null)
            {
                throw new Exception(string.Format("The Testbench instance creation of class: \"{0}\" failed.", info.ClassName));
            }

            return instance;
        }
    }
}

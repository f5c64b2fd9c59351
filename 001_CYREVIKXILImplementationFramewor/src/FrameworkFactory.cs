using System;
using System.Collections.Generic;
using System.Linq;
using CYREVIK.XIL.Interfaces.Framework;
using CYREVIK.XIL.Implementation.Framework.Error;
using CYREVIK.XIL.Implementation.ManifestReader;
using System.IO;
using System.Reflection;

namespace CYREVIK.XIL.Implementation.FrameworkFactory.Framework
{ 
    /// <summary>
    /// Discovers frameworks registered through implementation manifests and loads the one matching
    /// vendor, product version and XIL version.
    /// </summary>
    public class FrameworkFactory : IFrameworkFactory
    {
        /// <summary>
        /// XML-manifest reader which is populated upon the first call 
        /// </summary> 
        private Lazy<ManifestReader.ManifestReader> m_manifestReader;
      
        /// <summary>
        ///  Creates an instance of FrameworkFactory class
        /// </summary>
        public FrameworkFactory()
        {
            // Lazy defers reading the manifests until the first lookup, so constructing a factory
            // never touches the file system; by default Lazy caches an exception thrown by the
            // factory delegate and rethrows it on later access.
            m_manifestReader = new Lazy<ManifestReader.ManifestReader>(() => 
            { 
                return new ManifestReader.ManifestReader(); 
            });           
        }

        /// <summary>
        /// Creates an instance of FrameworkFactory class using the implementation manifest folder
        /// given as input to the constructor.
        /// This kind of constructor is especially suitable for automated integration tests.
        /// Furthermore it is possible to use path environment variables within specified implementation manifest folder.
        /// </summary>
        /// <remarks>
        /// <example>
        /// For instance:
        /// ..\Manifests
        /// </example>
        /// is a valid mainifest folder.
        /// <example>
        /// For instance:
        /// %AllUsersProfile%\..\TEMP\Manifests
        /// and on Windows7 it's:
        /// C:\Windows\ProgramData\..\TEMP\Manifests 
        /// </example>
        /// </remarks>
        /// <param name="implementationManifestFolder">Path to the implementation manifest folder</param> 
        public FrameworkFactory(string implementationManifestFolder)
        {
            // The folder is captured here but only used when the reader is first needed, so an
            // invalid path only surfaces on the first lookup.
            m_manifestReader = new Lazy<ManifestReader.ManifestReader>(() =>
            {
                return new ManifestReader.ManifestReader(implementationManifestFolder);
            });
        }

        /// <summary>
        /// Creates an instance support the XIL Object Model vendor specific framework implementation.
        /// </summary>
        /// <param name="vendorName">Vendor specific name handled by the framework</param>
        /// <param name="productVersion">Product version from the available pool of the vendor specific framework</param>
        /// <returns>An instance of the vendor specific framework</returns>
        public IFramework CreateVendorSpecificFramework(string vendorName, string productVersion)
        {
            // The XIL version defaults to this assembly's version, so a client built against
            // version 2.1.0 asks for XIL "2.1.0".
            Version assemblyVersion = Assembly.GetExecutingAssembly().GetName().Version;
            string xilVersion = assemblyVersion.Major.ToString() + "." + assemblyVersion.Minor.ToString() + "." + assemblyVersion.Build.ToString();

            // Without an explicit XIL version the assembly-derived one is used as a minimum, not
            // as an exact match.
            return CreateVendorSpecificFrameworkCore(vendorName,productVersion, xilVersion, false);
        }

        /// <summary>
        /// Creates an instance support the XIL Object Model vendor specific framework implementation.
        /// </summary>
        /// <param name="vendorName">Vendor specific name handled by the framework</param>
        /// <param name="productVersion">Product version from the available pool of the vendor specific framework</param>
        /// <param name="xilVersion">XIL version expected by the client</param>
        /// <returns>An instance of the vendor specific framework</returns>
        public IFramework CreateVendorSpecificFramework2(string vendorName, string productVersion, string xilVersion)
        {
            return CreateVendorSpecificFrameworkCore(vendorName, productVersion, xilVersion, true);
        }

        /// <summary>
        /// Supported framework implementation based on the registered XML implementation manifest.
        /// </summary>
        /// <returns>Info from a supported framework implementation</returns>
        public IList<IFrameworkInfo> GetAvailableFrameworks()
        {
            var list = new List<IFrameworkInfo>();

            IList<ManifestReader.sMANIFESTTBINFO> availableFrameworks;

            try
            {

                // Any failure while reading the manifests yields an empty list instead of an
                // exception, so callers cannot tell "nothing registered" from "manifests
                // unreadable".
                availableFrameworks = m_manifestReader.Value.GetAvailableFrameworks;
            }
            catch (Exception)
            {
                return list;
            }

            foreach (ManifestReader.sMANIFESTTBINFO mt in availableFrameworks)
            {
                list.Add(new FrameworkInfo(mt.productVersion, mt.vendorName, mt.xilVersion, mt.sortableProductVersion));
            }
            return list;
        }
        
        /// <summary>
        /// Creates an instance support the XIL vendor specific Framework implementation of the XIL Object Model.
        /// If parameter matchExactXilVersion is true, the XIL version precisely fits the XIL version of the available frameworks
        /// and the matching.
        /// Otherwise the XIL version will be interpreted as the minimum Xil Version a framework has to fulfill
        /// </summary>
        /// <param name="vendorName">Vendor specific name handled by the framework</param>
        /// <param name="productVersion">Product version from the registered pool of the vendor specific framework</param>
        /// <param name="xilVersion">XIL version expected by the client</param>
        /// <param name="matchExactXilVersion">If true matching will be done with exact XIL version, otherwise
        /// the framework with the minimum found XIL version will be assigned</param>
        /// <returns>An instance of the vendor specific framework</returns>
        private IFramework CreateVendorSpecificFrameworkCore(string vendorName, string productVersion, string xilVersion, bool matchExactXilVersion)
        {            
            Assembly assembly;
            IFramework instance = null;

            try
            {
                // With matchExactXilVersion false, xilVersion is treated as the lowest acceptable
                // version.
                ImplementationInfo hInfo = m_manifestReader.Value.SearchFrameworkImplementation(vendorName, productVersion, xilVersion, matchExactXilVersion);

                // Create an instance for framework 
                if (hInfo.IsGlobalRegistered)
                {
                    // Globally registered frameworks are loaded by qualified name; others are
                    // loaded from their full file path.
                    assembly = Assembly.Load(hInfo.QualifiedAssemblyName);
                }
                else
                {
                    assembly = Assembly.LoadFrom(hInfo.FullAssemblyPath);
                }
                // CreateInstance returns null when the class name is not found in the assembly,
                // which is turned into an exception below.
                instance = (IFramework)assembly.CreateInstance(hInfo.ClassName);

                if (instance == null)
                {
                    throw new Exception(string.Format("The Framework instance creation of class: \"{0}\" failed.", hInfo.ClassName));
                }
                
            }
            catch (Exception ex)
            {
                // Every failure, including a missing manifest entry, a load error or a failed
                // cast, is wrapped into the single "create framework failed" error with the cause
                // attached.
                throw FrameworkExceptionFactory.Create_eFW_CREATE_FRAMEWORK_FAILED(ex);
            }

            return instance;
        }
        
    }
}

using torneTec.SessionManager;
using torneTec.SessionManager.Interfaces;
using torneTec.SessionManager.Interfaces.Enums;
using torneTec.SessionManager.Interfaces.Internal;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace torneTec.SynoRel.ProductInformationProvider
{
    /// <summary>
    /// Class to use torneTec SessionManger
    /// </summary>
    /// <remarks>
    /// Concept of torneTec SessionManager: There can be multiple installations of the torneTec product packages on one computer.
    /// Every installation is represented by an installation set or session. Every product has a unique product ID as
    /// defined in the torneTec HW model table.
    /// </remarks>
    public class ProductInformation
    {
        private IEnumerable<IInstallationSet> installationSets;
        private ISessionManager sessionManager;

        /// <summary>
        /// Initializes this instance. Please call this method at first.
        /// </summary>
        /// <param name="success">Outputs whether everything went fine.</param>
        /// <param name="message">Outputs error messages in case of trouble.</param>
        public void Initialize(out bool success, out string message)
        {
            success = false;
            message = string.Empty;

            try
            {
                // The instance created here is stored before Initialize runs, so
                // GetProductConfigPath can still use it even if reading the installation sets
                // fails.
                sessionManager = SessionManagerFactory.CreateInstance();
                sessionManager.Initialize();
                // Success and message are taken from the overload; on an exception the outputs
                // keep the values set above, with success false.
                Initialize(sessionManager, out success, out message);
            }
            catch (Exception e)
            {
                message = ExceptionStackToString(e);
            }
        }

        /// <summary>
        /// Get the installed config path for MATLAB
        /// </summary>
        /// <param name="success">Is everything correctly executed</param>
        /// <param name="message">Error message</param>
        /// <param name="configPaths"> all possible configPath (delimiter ";")</param>
        /// <param name="matlabPath">The installed MATLAB path</param>
        public void GetProductConfigPath(out bool success, out string message, out string configPaths, string matlabPath)
        {
            configPaths = string.Empty;
            success = false;
            message = string.Empty;

            try
            {
                // The cast throws InvalidCastException if the session manager does not implement
                // IMatlabIntegrationSupport; the catch turns that into the message, and it also
                // catches a NullReferenceException if Initialize was never called.
                IMatlabIntegrationSupport matlabIntSupport = (IMatlabIntegrationSupport)sessionManager;
                // The result may list several config paths separated by ";".
                configPaths = matlabIntSupport.GetProductConfigPath(matlabPath);
                success = true;
            }
            catch (Exception e)
            {
                message = ExceptionStackToString(e);
            }
        }

        /// <summary>
        /// Gets the installed products in all roots of the active installationSets of an installationSetType
        /// </summary>
        /// <param name="installationInfos">Outputs the found installed products</param>
        /// <param name="installationSet">The type of installationSet which should be searched.
        /// Hier one could use installationSetKind e.g. tornetec_imported or tornetec_imported</param>
        public void ActiveInstalledItemsInfo(out List<InstallationInfo> installationInfos, string installationSet)
        {
            installationInfos = new List<InstallationInfo>();

            // An unknown installation set type makes GetActiveInstallationSets throw; this method
            // has no catch, so the exception reaches the caller, unlike the methods that report
            // errors through message.
            GetActiveInstallationSets(out var matchingInstallationSets, installationSet);

            // The helper sets this to null only before throwing, so it is always non-null when
            // this line is reached.
            if (matchingInstallationSets != null)
            {
                installationInfos = matchingInstallationSets.Select(ourInstallationSet => new InstallationInfo
                {
                    rootFolder = ourInstallationSet.RootDirectory,
                    version = ourInstallationSet.Version
                }).ToList();
            }
        }

        /// <summary>
        /// Gets the installed product in all roots of the active installationSets of an installationSetType
        /// </summary>
        /// <param name="installationInfos">Outputs the found installed product</param>
        /// <param name="installationSet">The type of installationSet which should be search. One could use installationSetKind e.g. tornetec_imported or tornetec_imported.</param>
        /// <param name="productUniqueName">The unique name of the product which should be checked</param>
        public void ActiveInstalledItemsInfo(out List<InstallationInfo> installationInfos, string installationSet, string productUniqueName)
        {
            installationInfos = new List<InstallationInfo>();

            // Same rule as in the other overload: an invalid type string throws out of this
            // method.
            GetActiveInstallationSets(out var matchingInstallationSets, installationSet);

            if (matchingInstallationSets != null)
            {
                foreach (var ourInstallationSet in matchingInstallationSets)
                {
                    // The product name match here is case-sensitive, while GetEncryptedArchives
                    // compares product names ignoring case.
                    var queryProduct = ourInstallationSet.Products.Where(obj => obj.UniqueName == productUniqueName);
                    installationInfos.AddRange(queryProduct.Select(product => new InstallationInfo
                    {
                        rootFolder = product.RootDirectory,
                        version = product.Version,
                    }));
                }
            }
        }

        private void GetActiveInstallationSets(out IEnumerable<IInstallationSet> matchingInstallationSet, string installationSetTypeString)
        {
            InstallationSetKind myKind;
            matchingInstallationSet = null;

            try
            {
                // Enum.Parse is case-sensitive here and also accepts numeric strings, so "0" maps
                // to a value even if no name was given.
                myKind = (InstallationSetKind)Enum.Parse(typeof(InstallationSetKind), installationSetTypeString);
            }
            catch (ArgumentException)
            {
                // The original ArgumentException is not kept as the inner exception.
                throw new Exception("Not valid InstllationSet Type");
            }

            // The query is deferred; it reads sessionManager.InstallationSets again each time the
            // result is enumerated.
            matchingInstallationSet = sessionManager.InstallationSets.Where(obj => obj.Type == myKind && obj.IsActive);
        }

        /// <summary>
        /// Joins the message of each exception in the inner chain, one per line, with a blank line
        /// before and after; stack traces are not included.
        /// </summary>
        private string ExceptionStackToString(Exception e)
        {
            StringBuilder sb = new StringBuilder();
            Exception ex = e;
            sb.AppendLine();
            while (ex != null)
            {
                sb.AppendLine(ex.Message);
                ex = ex.InnerException;
            }
            sb.AppendLine();
            return sb.ToString();
        }

        /// <summary>
        /// Initializes this instance with an existing sessionManager. Please call this method at first.
        /// </summary>
        /// <param name="sessionManager">An existing sessionManager</param>
        /// <param name="success">Outputs whether everything went well.</param>
        /// <param name="message">Outputs error messages in case of trouble.</param>
        public void Initialize(ISessionManager sessionManager, out bool success, out string message)
        {
            success = false;
            message = string.Empty;
            try
            {
                this.sessionManager = sessionManager;
                // GetProducts and GetEncryptedArchives enumerate this stored sequence, while the
                // active-set queries read sessionManager.InstallationSets again.
                this.installationSets = sessionManager.InstallationSets;
                success = true;
            }
            catch (Exception e)
            {
                message = ExceptionStackToString(e);
            }
        }

        /// <summary>
        /// Get all product names for a root directory.
        /// </summary>
        /// <param name="rootDirectory">The root directory to the product. E.g. to get the installed MIP SDK products one should use HostService</param>
        /// <param name="productNames">Outputs the product names e.g. MIP_SDK for HostService</param>
        /// <param name="message">Output messages in case of trouble</param>
        public void GetProducts(string rootDirectory, out string[] productNames, out string message)
        {
            productNames = new string[]{};
            message = string.Empty;
            List<string> productList = new List<string>();

            try
            {
                bool found = false;
                // Throws NullReferenceException if Initialize has not succeeded; the catch reports
                // it through message.
                foreach (IInstallationSet installationSet in installationSets)
                {
                    // Only the first installation set whose root directory matches, ignoring case,
                    // is used; later sets with the same root are skipped.
                    if (string.Equals(installationSet.RootDirectory, rootDirectory, StringComparison.OrdinalIgnoreCase))
                    {
                        foreach (IProduct product in installationSet.Products)
                        {
                            productList.Add(product.UniqueName);
                        }

                        found = true;
                        break;
                    }
                }
                // A matching set with no products gives an empty array and no message, which tells
                // it apart from a root that was not found.
                if (found)
                {
                    productNames = productList.ToArray();
                }
                else
                {
                    message = string.Format(Properties.Resources.noInstallationSetInRootDirectoryFound, rootDirectory);
                }
            }
            catch(Exception e)
            {
                message = ExceptionStackToString(e);
            }
        }

        /// <summary>
        /// Get the encrypted archives for a special torneTec product in a root directory
        /// </summary>
        /// <param name="rootDirectory">The root directory to the product. E.g. to get the installed MIP SDK products one should use HostService</param>
        /// <param name="productName">The name of the product in that root directory (HostService_MIP_SDK)</param>
        /// <param name="archives">Outputs the encrypted archives</param>
        /// <param name="message">Output messages in case of trouble</param>
        public void GetEncryptedArchives(string rootDirectory, string productName, out List<ProductArchive> archives, out string message)
        {
            archives = new List<ProductArchive>();
            message = string.Empty;

            try
            {
                bool rootDirectoryFound = false;
                // Only the first installation set with a matching root directory, compared
                // ignoring case, is searched.
                foreach (IInstallationSet installationSet in installationSets)
                {
                    if (string.Equals(installationSet.RootDirectory, rootDirectory, StringComparison.OrdinalIgnoreCase))
                    {
                        foreach (IProduct product in installationSet.Products)
                        {
                            if (string.Equals(product.UniqueName, productName, StringComparison.OrdinalIgnoreCase))
                            {
                                // A product with a null archive list gives an empty result, just
                                // like an unknown product name; neither case sets a message.
                                if (product.EncryptedArchives == null)
                                {
                                    break;
                                }
                                foreach (IEncryptedArchive encryptedArchive in product.EncryptedArchives)
                                {
                                    ProductArchive productArchive = new ProductArchive(encryptedArchive);
                                    archives.Add(productArchive);
                                }
                                break;
                            }
                        }
                        // The root counts as found even when no product matched, so the message
                        // only reports a missing root directory.
                        rootDirectoryFound = true;
                        break;
                    }
                }
                if (!rootDirectoryFound)
                {
                    message = string.Format(Properties.Resources.noInstallationSetInRootDirectoryFound, rootDirectory);
                }
            }
            catch (Exception e)
            {
                message = ExceptionStackToString(e);
            }
        }
    }
}

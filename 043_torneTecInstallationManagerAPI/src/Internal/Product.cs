using torneTec.SessionManager;
using torneTec.SessionManager.Interfaces;
using torneTec.SessionManager.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace torneTec.InstallationManager.API.Internal
{
    /// <summary>
    /// Provides information about a particular product installed in a torneTec installation.
    /// </summary>
    public class Product
    {
        /// <summary>
        /// Inner <see cref="IProduct"/>.
        /// </summary>
        private readonly IProduct innerProduct;
        private readonly ReadOnlyCollection<MaintenanceExtension> maintenanceExtensions;
        private readonly ReadOnlyCollection<Extension> compatibleExtensions;

        internal Product(ISessionManager sessionManager, IProduct innerProduct)
        {
            try
            {
                this.innerProduct = innerProduct;
                var extensions = new List<MaintenanceExtension>();
                // Extensions are wrapped once at construction, so later changes to the inner
                // product are not reflected.
                foreach (var extension in this.innerProduct.ProductExtensions)
                {
                    extensions.Add(new MaintenanceExtension(extension));
                }

                this.maintenanceExtensions = new ReadOnlyCollection<MaintenanceExtension>(extensions);

                var extensions2 = new List<Extension>();
                // CreateVersion may yield null; in that case no compatible extensions are looked
                // up and the collection stays empty rather than null.
                var applicationVersion = VersionHelper.CreateVersion(innerProduct.MajorVersion, innerProduct.MinorVersion, innerProduct.MaintenanceVersion, innerProduct.BuildVersion, innerProduct.Version);
                if (applicationVersion != null)
                {
                    // The cast needs the session manager to implement IAppExtensionQuery; if it
                    // does not, the constructor throws an InvalidCastException, which is logged.
                    foreach (var extension in ((IAppExtensionQuery)sessionManager).GetAppExtensionsCompatibleWithApplication(innerProduct.UniqueName, applicationVersion))
                    {
                        extensions2.Add(new Extension(extension));
                    }
                }
                this.compatibleExtensions = new ReadOnlyCollection<Extension>(extensions2);
            }
            catch (Exception ex)
            {
                // Any failure while collecting extensions is logged and stops the Product from
                // being created.
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex);
                throw;
            }
        }

        /// <summary>
        /// Gets the displayed name of the product.
        /// </summary>
        /// <exception cref="InstallationManagerException">The value could not be determined.</exception>
        public string DisplayName
        {
            get
            {
                try
                {
                    return this.innerProduct.DisplayName;
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets the version of the product.
        /// </summary>
        /// <exception cref="InstallationManagerException">The value could not be determined.</exception>
        public string Version
        {
            get
            {
                try
                {
                    // The version string is built on every call, not cached.
                    return this.innerProduct.CreateVersionString();
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets the description of the product.
        /// </summary>
        /// <exception cref="InstallationManagerException">The value could not be determined.</exception>
        public string Description
        {
            get
            {
                try
                {
                    return this.innerProduct.Description;
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets the unique name of the product.
        /// </summary>
        /// <exception cref="InstallationManagerException">The value could not be determined.</exception>
        public string UniqueName
        {
            get
            {
                try
                {
                    return this.innerProduct.UniqueName;
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets the installation date of the product.
        /// </summary>
        /// <exception cref="InstallationManagerException">The value could not be determined.</exception>
        public string InstallationDate
        {
            get
            {
                try
                {
                    return this.innerProduct.InstallationDate;
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets the user who have installed a particular product.
        /// </summary>
        /// <exception cref="InstallationManagerException">The value could not be determined.</exception>
        public string InstallationUser
        {
            get
            {
                try
                {
                    return this.innerProduct.InstallationUser;
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets all installed maintenance extensions for this Product.
        /// </summary>
        /// <exception cref="InstallationManagerException">The value could not be determined.</exception>
        public ReadOnlyCollection<MaintenanceExtension> MaintenanceExtensions
        {
            get
            {
                try
                {
                    return this.maintenanceExtensions;
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets all compatible extensions for this Product.
        /// </summary>
        /// <exception cref="InstallationManagerException">The value could not be determined.</exception>
        public ReadOnlyCollection<Extension> CompatibleExtensions
        {
            get
            {
                try
                {
                    return this.compatibleExtensions;
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex);
                    throw;
                }
            }
        }

        public override string ToString()
        {
            // Used as the display text in lists.
            return this.DisplayName;
        }
    }
}

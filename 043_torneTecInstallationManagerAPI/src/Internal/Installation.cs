namespace torneTec.InstallationManager.API.Internal
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Reflection;
    using torneTec.Common.Matlab;
    using torneTec.SessionManager;
    using torneTec.SessionManager.Interfaces;
    using torneTec.SessionManager.Interfaces.Enums;
    using torneTec.SessionManager.Services;

    /// <summary>
    /// Class representing an installation.
    /// </summary>
    public class Installation : IEquatable<Installation>
    {
        /// <summary>
        /// This is the core object of the class.
        /// </summary>
        private readonly IInstallationSet installationSet;

        /// <summary>
        /// Holds the list of products of the installation.
        /// </summary>
        private readonly ReadOnlyCollection<Product> products;

        /// <summary>
        /// Holds the list of extensions of the installation.
        /// </summary>
        private readonly ReadOnlyCollection<Extension> extensions;

        /// <summary>
        /// Initializes a new instance of the <see cref="Installation"/> class.
        /// </summary>
        /// <param name="sessionManager">Instance of the SessionManager.</param>
        /// <param name="installationSet">The core object to copy from.</param>
        internal Installation(ISessionManager sessionManager, IInstallationSet installationSet)
        {
            try
            {
                this.installationSet = installationSet;

                // Extensions.
                List<Extension> innerAppExtensions = new List<Extension>();
                // Extensions and products are copied once, when the object is built. Later changes
                // to the installation set are not reflected, while scalar properties are read
                // live.
                foreach (IAppExtension innerExtension in this.InstallationSet.AppExtensions)
                {
                    innerAppExtensions.Add(new Extension(innerExtension));
                }

                this.extensions =
                    new ReadOnlyCollection<Extension>(innerAppExtensions);

                // Products.
                List<Product> innerProducts = new List<Product>();
                foreach (IProduct innerProduct in this.InstallationSet.Products)
                {
                    innerProducts.Add(new Product(sessionManager, innerProduct));
                }

                this.products =
                    new ReadOnlyCollection<Product>(innerProducts);
            }
            catch (Exception ex)
            {
                // Any failure while wrapping an extension or product aborts the whole construction
                // after the exception is logged.
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, MethodBase.GetCurrentMethod().Name);

                // Exception rethrow must not be part of a finally statement to keep call stack unchanged
                throw;
            }
        }

        /// <summary>
        /// Gets the display name of the installation (for example "ControlDesk").
        /// </summary>
        public string DisplayName
        {
            get
            {
                try
                {
                    return this.InstallationSet.DisplayName;
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.DisplayName));
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets the version of the installation (for example "3.8.0-64Bit").
        /// </summary>
        public string Version
        {
            get
            {
                try
                {
                    // The version text is built from the four number parts together with the
                    // version value; its format is decided by VersionHelper.
                    return VersionHelper.CreateVersionString(
                        this.InstallationSet.MajorVersion, this.InstallationSet.MinorVersion,
                        this.InstallationSet.MaintenanceVersion, this.InstallationSet.BuildVersion,
                        this.InstallationSet.Version);
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.Version));
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets the description of the installation.
        /// </summary>
        public string Description
        {
            get
            {
                try
                {
                    return this.InstallationSet.Description;
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.Description));
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets the installation root path.
        /// </summary>
        public string RootPath
        {
            get
            {
                try
                {
                    return this.InstallationSet.RootDirectory;
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.RootPath));
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets the Installation type (for example "ControlDesk").
        /// </summary>
        public InstallationType TypeName
        {
            get
            {
                try
                {
                    // This throws if the set kind has no InstallationType member with the same
                    // name; the exception is logged and rethrown.
                    return this.InstallationSet.Type.ToInstallationType();
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.TypeName));
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether the installation is 64 bit.
        /// </summary>
        public bool Is64Bit
        {
            get
            {
                try
                {
                    return this.InstallationSet.PlatformType == PlatformType.x64;
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.Is64Bit));
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether the installation is a prerelease.
        /// </summary>
        public bool IsPrerelease
        {
            get
            {
                try
                {
                    return this.InstallationSet.IsPreRelease;
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.IsPrerelease));
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets the release information info for a prerelease.
        /// </summary>
        public string Release
        {
            get
            {
                try
                {
                    return this.InstallationSet.Release;
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.Release));
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets the installation date.
        /// </summary>
        public string InstallationDate
        {
            get
            {
                try
                {
                    return this.InstallationSet.InstallationDate;
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.InstallationDate));
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets the installation user.
        /// </summary>
        public string InstallationUser
        {
            get
            {
                try
                {
                    return this.InstallationSet.InstallationUser;
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.InstallationUser));
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether if the installation is active.
        /// </summary>
        public bool IsActive
        {
            get
            {
                try
                {
                    return this.InstallationSet.IsActive;
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.IsActive));
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether the installation supports to be activated/deactivated.
        /// </summary>
        public bool SupportsActivation
        {
            get
            {
                try
                {
                    return this.InstallationSet.SupportsActivation();
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.SupportsActivation));
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets the list of products.
        /// </summary>
        public IEnumerable<Product> Products
        {
            get
            {
                try
                {
                    // The read-only collection is returned as IEnumerable; callers that cast it
                    // back still cannot change it.
                    return this.products;
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.Products));
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets the list of extensions.
        /// </summary>
        public IEnumerable<Extension> Extensions
        {
            get
            {
                try
                {
                    return this.extensions;
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.Extensions));
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets the list of supported 32-bit platforms.
        /// </summary>
        public IEnumerable<string> SupportedMatlabVersions32Bit
        {
            get
            {
                try
                {
                    return this.InstallationSet.SupportedMatlabVersions32Bit;
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.SupportedMatlabVersions32Bit));
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets the list of supported 64-bit platforms.
        /// </summary>
        public IEnumerable<string> SupportedMatlabVersions64Bit
        {
            get
            {
                try
                {
                    return this.InstallationSet.SupportedMatlabVersions64Bit;
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.SupportedMatlabVersions64Bit));
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets the least supported 32-bit platform.
        /// </summary>
        public string LeastSupportedMatlabVersion32Bit
        {
            get
            {
                try
                {
                    return this.InstallationSet.LeastSupportedMatlabVersion32Bit;
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.LeastSupportedMatlabVersion32Bit));
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets the least supported 64-bit platform.
        /// </summary>
        public string LeastSupportedMatlabVersion64Bit
        {
            get
            {
                try
                {
                    return this.InstallationSet.LeastSupportedMatlabVersion64Bit;
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.LeastSupportedMatlabVersion64Bit));
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets the core object's InstallationSet.
        /// </summary>
        protected IInstallationSet InstallationSet
        {
            get
            {
                return this.installationSet;
            }
        }

        /// <summary>
        /// Gets a value indicating whether if the installation has encrypted parts.
        /// </summary>
        public bool HasEncryptedParts
        {
            get
            {
                try
                {
                    return this.InstallationSet.HasEncryptedArchives();
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.HasEncryptedParts));
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets the installation ID.
        /// </summary>
        public string ID
        {
            get
            {
                // Unlike the other properties, this does not log on failure.
                return this.InstallationSet.GUID;
            }
        }

        /// <summary>
        /// Returns a string representation of this installation instance.
        /// </summary>
        /// <returns>A string representation of the installation.</returns>
        public override string ToString()
        {
            return this.DisplayName;
        }

        /// <summary>
        /// Gets the hash code of the RootPath property.
        /// </summary>
        /// <returns>The hash code of the root path.</returns>
        public override int GetHashCode()
        {
            // The hash uses the raw root path, while Equals uses PathEquals. If PathEquals ignores
            // case or separators, two equal installations can hash differently and be missed in
            // hashed collections. A null RootPath throws here.
            return this.RootPath.GetHashCode();
        }

        /// <summary>
        /// Compares this to another <see cref="Installation"/> instance.
        /// </summary>
        /// <param name="other">The other instance to compare this to.</param>
        /// <returns>True if both instances are equal (same <see cref="RootPath"/> are equal).</returns>
        public bool Equals(Installation other)
        {
            // Identity is the root path only; two objects for the same path compare equal even if
            // their other data differs.
            return other != null && this.RootPath.PathEquals(other.RootPath);
        }

        /// <summary>
        /// Compares this to another <see cref="Installation"/> instance.
        /// </summary>
        /// <param name="obj">The other instance to compare this to.</param>
        /// <returns>True if both instances are equal (same <see cref="RootPath"/> are equal).</returns>
        public override bool Equals(object obj)
        {
            Installation converted = obj as Installation;
            // Accepts subclasses such as InstallationConfig, so an InstallationConfig and an
            // Installation with the same root path compare equal.
            return converted != null && this.Equals(converted);
        }
    }
}

namespace torneTec.InstallationManager.API.Internal
{
    using System;
    using System.Reflection;
    using torneTec.SessionManager;
    using torneTec.SessionManager.Interfaces;

    /// <summary>
    /// Class representing the extensions of an installation.
    /// </summary>
    public class Extension
    {
        /// <summary>
        /// This is the core object of the class.
        /// </summary>
        private readonly IAppExtension innerExtension;

        /// <summary>
        /// Initializes a new instance of the <see cref="Extension"/> class.
        /// </summary>
        /// <param name="innerExtension">The core object to copy from.</param>
        internal Extension(IAppExtension innerExtension)
        {
            try
            {
                // Only stores the reference. Null is not rejected here, so a null extension first
                // fails when a property is read.
                this.innerExtension = innerExtension;
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }

        /// <summary>
        /// Gets the display name of the extension (for example "Patch14").
        /// </summary>
        public string DisplayName
        {
            get
            {
                try
                {
                    return this.innerExtension.DisplayName;
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.DisplayName));
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets the version of the extension.
        /// </summary>
        public string Version
        {
            get
            {
                try
                {
                    // A null Version on the inner extension throws here; the exception is logged
                    // and rethrown rather than returned as null.
                    return this.innerExtension.Version.ToString();
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.Version));
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets the description of the extension.
        /// </summary>
        public string Description
        {
            get
            {
                try
                {
                    return this.innerExtension.Description;
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.Description));
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets a unique name of the extension (for example "SCALEXIO-FW-V2012A-Patch14").
        /// </summary>
        public string UniqueName
        {
            get
            {
                try
                {
                    return this.innerExtension.UniqueName;
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.UniqueName));
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets the installation root path of the Extension.
        /// </summary>
        public string RootPath
        {
            get
            {
                try
                {
                    return this.innerExtension.RootPath;
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.RootPath));
                    throw;
                }
            }
        }

        /// <summary>
        /// Returns a string representation of this extension instance.
        /// </summary>
        /// <returns>A string representation of this extension instance.</returns>
        public override string ToString()
        {
            // This can return null if the inner display name is null.
            return this.DisplayName;
        }
    }
}

/*
 * Exposes one installed product extension as read-only maintenance data by reading through the
 * wrapped IProductExtension. Every property getter that can fail logs the exception through
 * SessionManagerLogging and rethrows it, so callers still see the original error. Version is built
 * once and cached. DisplayName and ToString reuse that cached Version, so reading either one also
 * fills the cache.
 */
using torneTec.SessionManager.Interfaces;
using torneTec.SessionManager.Services;

namespace torneTec.InstallationManager.API.Internal
{
    public class MaintenanceExtension
    {
        #region Fields

        private readonly IProductExtension productExtension;
        /// <summary>
        /// Stays null until Version is first read. After that it keeps the first computed string,
        /// even if the extension's version parts change later.
        /// </summary>
        private string version;

        #endregion

        #region Constructor

        internal MaintenanceExtension(IProductExtension productExtension)
        {
            try
            {
                // Stored as given, with no null check; a null extension only surfaces as an
                // exception when a property is read.
                this.productExtension = productExtension;
            }
            catch (System.Exception error)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, error);
                throw;
            }
        }
        #endregion
        #region Public Properties

        public string DisplayName
        {
            get
            {
                try
                {
                    // Product display name, a single space, then Version, so the first read here
                    // also fills the version cache.
                    return productExtension.Product.DisplayName + " " + Version;
                }
                catch (System.Exception error)
                {
                    SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, error);
                    throw;
                }
            }
        }
        public MaintenanceExtensionKind Kind
        {
            get
            {
                try
                {
                    // The extension's own kind is mapped to the API's MaintenanceExtensionKind.
                    return productExtension.Kind.ToMaintenanceExtensionKind();
                }
                catch (System.Exception error)
                {
                    SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, error);
                    throw;
                }
            }
        }
        public string Version
        {
            get
            {
                try
                {
                    // ??= only calls CreateVersionString while the field is null. If it ever
                    // returns null, the string is rebuilt on every read.
                    return version ??= VersionHelper.CreateVersionString(productExtension.MajorVersion,
                                                                          productExtension.MinorVersion,
                                                                          productExtension.MaintenanceVersion,
                                                                          productExtension.BuildVersion,
                                                                          productExtension.Version);
                }
                catch (System.Exception error)
                {
                    SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, error);
                    throw;
                }
            }
        }
        public string InformationalVersion
        {
            get
            {
                try
                {
                    // Reads the raw Version string of the concrete extension, not the composed
                    // Version above. An extension of another concrete type makes the cast throw,
                    // and that error is logged and rethrown.
                    return ((SessionManager.Extension)productExtension).Version;
                }
                catch (System.Exception error)
                {
                    SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, error);
                    throw;
                }
            }
        }
        public string InstallationDate
        {
            get
            {
                try
                {
                    // Returned exactly as the extension reports it, with no date parsing.
                    return productExtension.Date;
                }
                catch (System.Exception error)
                {
                    SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, error);
                    throw;
                }
            }
        }
        public string InstallationUser
        {
            get
            {
                try
                {
                    return productExtension.User;
                }
                catch (System.Exception error)
                {
                    SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, error);
                    throw;
                }
            }
        }
        #endregion
        #region Public Methods

        public override string ToString() => DisplayName;

        #endregion
    }
}

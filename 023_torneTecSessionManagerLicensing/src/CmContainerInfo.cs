using System;
using System.Net;

namespace torneTec.SessionManager.Licensing
{
    /// <summary>
    /// Wrapper class for CodeMeter.CmBoxInfo
    /// </summary>
    internal class CmContainerInfo
    {
        #region Private Variables

        /// <summary>
        /// The wrapped CodeMeter.CmBoxInfo object
        /// </summary>
        private readonly CodeMeter.CmBoxInfo wrappedItem;

        /// <summary>
        /// The type of the CodeMeter Container
        /// </summary>
        private readonly CmContainerType containerType;

        /// <summary>
        /// The Container Location
        /// </summary>
        private readonly CmContainerLocation containerLocation;

        /// <summary>
        /// Name of the server providing the Container (if any)
        /// </summary>
        private readonly string serverName = string.Empty;

        /// <summary>
        /// Address of the server providing the Container (if any)
        /// </summary>
        private readonly string serverAddress = string.Empty;

        #endregion Private Variables

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CmContainerInfo"/> class.
        /// </summary>
        internal CmContainerInfo(CodeMeter.CmBoxInfo wrappedItem, CmContainerType containerType, CmContainerLocation containerLocation, string serverAddress = "")
        {
            this.wrappedItem = wrappedItem;
            this.containerType = containerType;
            this.containerLocation = containerLocation;
            // A null passed here overrides the empty default, so ServerAddress can return null.
            this.serverAddress = serverAddress;

            // Set before resolution so that a resolvable address given with a localhost location
            // replaces this name.
            if (this.containerLocation == CmContainerLocation.localhost)
            {
                serverName = "localhost";
            }

            try
            {
                // A null or empty address skips resolution, so the name stays "localhost" for
                // local containers and empty otherwise.
                if (!string.IsNullOrEmpty(serverAddress))
                {
                    // Addresses ending in "/cmwan" (compared case-insensitively) are kept verbatim
                    // as the server name and never go through DNS, since they are wide-area
                    // addresses rather than host names.
                    if (serverAddress.ToLower().EndsWith("/cmwan"))
                    {
                        serverName = serverAddress;
                    }
                    else
                    {
                        try
                        {
                            // A failed lookup leaves the server name empty rather than falling
                            // back to the raw address, so callers see "" for an unresolvable host.
                            serverName = Dns.GetHostEntry(serverAddress).HostName;
                        }
                        catch (Exception)
                        {
                            // This also clears the "localhost" name set above when a localhost
                            // container carries an address that cannot be resolved.
                            serverName = string.Empty;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any other failure is logged and swallowed, so construction never throws and the
                // name keeps whatever value it had reached.
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
            }
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// The wrapped <see cref="CodeMeter.CmBoxInfo"/> object
        /// </summary>
        internal CodeMeter.CmBoxInfo WrappedItem { get { return wrappedItem; } }

        /// <summary>
        /// The type of the CodeMeter Container
        /// </summary>
        internal CmContainerType Type { get { return containerType; } }

        /// <summary>
        /// The CodeMeter Container location
        /// </summary>
        internal CmContainerLocation Location { get { return containerLocation; } }

        /// <summary>
        /// GetBoxMask (see <see cref="CodeMeter.CmBoxInfo"/>)
        /// </summary>
        internal ushort BoxMask { get { return wrappedItem.BoxMask; } }

        /// <summary>
        /// Serial Number
        /// </summary>
        internal uint SerialNumber { get { return wrappedItem.SerialNumber; } }

        /// <summary>
        /// The name of the server providing the CodeMeter Container (if any)
        /// </summary>
        public string ServerName { get { return serverName; } }

        /// <summary>
        /// The address of the server providing the CodeMeter Container (if any)
        /// </summary>
        internal string ServerAddress { get { return serverAddress; } }

        /// <summary>
        /// Major Version
        /// </summary>
        internal byte MajorVersion { get { return wrappedItem.MajorVersion; } }

        /// <summary>
        /// Minor Version
        /// </summary>
        internal byte MinorVersion { get { return wrappedItem.MinorVersion; } }

        #endregion Properties
    }
}

/*
 * Wraps a CodeMeter CmBoxInfo together with its container type, location and server address, and
 * passes the box mask, serial number and version through from the wrapped item. The server name is
 * worked out once, in the constructor, and does not change afterwards. A local container starts
 * with "localhost". An address ending in "/cmwan" is kept as the name. Any other non-empty address
 * is looked up through DNS, and the name is left empty if that lookup fails.
 */
using CodeMeter;
using System;
using System.Net;

namespace torneTec.SessionManager.Licensing
{
    internal class CmContainerInfo
    {
        private readonly CmBoxInfo wrappedItem;
        private readonly CmContainerType containerType;
        private readonly CmContainerLocation containerLocation;
        /// <summary>
        /// This stays empty unless the container is local or a non-empty address produces a name
        /// below.
        /// </summary>
        private readonly string serverName = string.Empty;
        private readonly string serverAddress = string.Empty;

        internal CmContainerInfo(CmBoxInfo wrappedItem,
            CmContainerType containerType, CmContainerLocation containerLocation,
            string serverAddress = "")
        {
            this.wrappedItem = wrappedItem;
            this.containerType = containerType;
            this.containerLocation = containerLocation;
            this.serverAddress = serverAddress;
            // This is set first, so a non-empty address below can still replace "localhost" for a
            // local container.
            if (this.containerLocation == CmContainerLocation.Local)
            {
                this.serverName = "localhost";
            }
            try
            {
                if (!string.IsNullOrEmpty(serverAddress))
                {
                    // cmWAN?
                    if (serverAddress.ToLower().EndsWith("/cmwan"))
                    {
                        // An address ending in "/cmwan", in any letter case, is used as the name
                        // as it stands, with no DNS lookup.
                        this.serverName = serverAddress;
                    }
                    else
                    {
                        try
                        {
                            // A synchronous DNS lookup turns the address into its host name, so
                            // construction waits on the network.
                            this.serverName = Dns.GetHostEntry(serverAddress).HostName;
                        }
                        catch (Exception)
                        {
                            // A failed lookup leaves the name empty instead of making construction
                            // fail.
                            this.serverName = string.Empty;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any other exception is logged, and the object is still built with whatever name
                // had been set.
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, e);
            }

        }

        internal CmBoxInfo WrappedItem
        {
            get => wrappedItem;
        }

        internal CmContainerType Type
        {
            get => containerType;
        }

        internal CmContainerLocation Location
        {
            get => containerLocation;
        }

        internal ushort BoxMask
        {
            get => wrappedItem.BoxMask;
        }

        internal uint SerialNumber
        {
            get => wrappedItem.SerialNumber;
        }

        public string ServerName
        {
            get => serverName;
        }

        internal string ServerAddress
        {
            get => serverAddress;
        }

        internal byte MajorVersion
        {
            get => wrappedItem.MajorVersion;
        }

        internal byte MinorVersion
        {
            get => wrappedItem.MinorVersion;
        }
    }
}

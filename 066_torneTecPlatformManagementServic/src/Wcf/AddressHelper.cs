using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;

namespace torneTec.PlatformManagement.Service.Wcf
{
    /// <summary>
    /// Helper class for get free actually used adresses and ports
    /// </summary>
    public static class AddressHelper
    {
        /// <summary>
        /// Defines endpoint types supported by NetTcp
        /// </summary>
        public enum EnpointAddressType
        {
            /// <summary>
            /// Address for ActivityManager callback {IActivityManagerEvents} endpoint address.
            /// </summary>
            ActivityManagerEvents,
            /// <summary>
            /// Address for ActivityManager callback {IActivityManagerCallbackService} endpoint address.
            /// </summary>
            ActivityManagerCallbackService,
            /// <summary>
            /// Address for RecentHardwareManager callback {IRecentHardwareCallbackService} endpoint address.
            /// </summary>
            RecentHardwareManagerCallbackService
        }

        /// <summary>
        /// Lookup a free port to use
        /// </summary>
        /// <param name="portsNotToUse">The ports not to use.</param>
        /// <returns>The free tcp port.</returns>
        public static int GetFreeTcpPort(IEnumerable<int> portsNotToUse)
        {
            // Binding to port 0 lets the OS pick a free loopback port; the listener is stopped
            // straight away so the port can be reused by the host.
            int port = 0;
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            try
            {
                // If Start throws, the exception is swallowed and 0 is returned.
                l.Start();
                port = ((IPEndPoint)l.LocalEndpoint).Port;
            }
            catch { }
            finally { l.Stop(); }

            return port;
        }

        /// <summary>
        /// Get the enpoint adress for the given endpoint type
        /// </summary>
        /// <param name="type">The type of endpoint.</param>
        /// <returns>Returns the adress as string.</returns>
        public static string GetEndpointAddress(EnpointAddressType type)
        {
            // The returned strings are relative endpoint addresses appended to the callback host's
            // base address.
            switch (type)
            {
                case EnpointAddressType.ActivityManagerCallbackService:
                    return "ActivityManagerCallbackService";
                case EnpointAddressType.ActivityManagerEvents:
                    return "ActivityManagerEvents";
                case EnpointAddressType.RecentHardwareManagerCallbackService:
                    return "RecentHardwareManagerCallbackService";
                default:
                    // Unknown types yield an empty relative address, which would place the
                    // endpoint at the base address itself.
                    return string.Empty;
            }
        }
    }
}

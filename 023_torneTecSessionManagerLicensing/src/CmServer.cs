/*
 * Builds the lists of CodeMeter license servers that this program can reach, and opens CodeMeter
 * handles to the local machine or to a named server. The static constructor fills three cached
 * lists. The first is the custom servers, which come from a text file of IP addresses or host
 * names. The second and third are the server addresses and server names, which CodeMeter reports
 * with the custom entries appended after them. The lists are built in that order, so custom
 * servers are loaded before the two lists that depend on them. One lazily created CodeMeter.Api
 * instance is shared by every call to CodeMeter. A server name can be mapped back to its custom
 * address through the cached custom list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace torneTec.SessionManager.Licensing
{
    internal static class CmServer
    {
        /// <summary>
        /// Pairs of (address, name) read from the custom license server file; within one pair both
        /// values describe the same server.
        /// </summary>
        private static List<(string ServerAddress, string ServerName)> customServers;

        private static List<string> serverNames;
        private static List<string> serverAddresses;

        private static CodeMeter.Api codeMeterApi;

        /// <summary>
        /// The custom list must be read first: GetServerAddresses and GetServerNames reach it
        /// through CustomServers, and would otherwise load it themselves before the assignment here
        /// reads the file again.
        /// </summary>
        static CmServer()
        {
            SessionManagerLogging.WriteInfoLogEntry(typeof(CmServer), "Start.", ".cctor");

            customServers = GetCustomServerAddresses();
            serverAddresses = GetServerAddresses();
            serverNames = GetServerNames();

            SessionManagerLogging.WriteInfoLogEntry(typeof(CmServer), "End.", ".cctor");
        }

        /// <summary>
        /// The constructor already fills the backing fields, so the fallback only runs if a field
        /// is null. Callers get the shared cached list, not a copy.
        /// </summary>
        internal static List<string> ServerNames => serverNames ?? (serverNames = new List<string>(GetServerNames()));
        internal static List<string> ServerAddresses => serverAddresses ?? (serverAddresses = new List<string>(GetServerAddresses()));

        /// <summary>
        /// Created on first use and then reused by every CodeMeter call in this class.
        /// </summary>
        private static CodeMeter.Api CodeMeterApi
        {
            get
            {
                if (codeMeterApi == null)
                {
                    codeMeterApi = new CodeMeter.Api();
                    SessionManagerLogging.WriteInfoLogEntry("Property tornetec.SessionManager.Licensing.CmServer.CodeMeterApi: Created CodeMeter.Api instance.");
                }

                return codeMeterApi;
            }
        }

        private static List<(string ServerAddress, string ServerName)> CustomServers => customServers ?? (customServers = GetCustomServerAddresses());

        /// <summary>
        /// ConvertAll builds a new list on each access, in file order, so the address and the name
        /// at the same index always belong to the same custom server.
        /// </summary>
        private static List<string> CustomServerAddresses => CustomServers.ConvertAll((server) => server.ServerAddress);
        private static List<string> CustomServerNames => CustomServers.ConvertAll((server) => server.ServerName);

        /// <summary>
        /// Returns an empty list when the file is missing. If reading fails partway, it returns the
        /// entries collected before the failure, because the outer catch only logs. Duplicate lines
        /// are kept.
        /// </summary>
        private static List<(string ServerAddress, string ServerName)> GetCustomServerAddresses()
        {
            SessionManagerLogging.WriteInfoLogEntry(typeof(CmServer), "Start.", nameof(GetCustomServerAddresses));

            List<(string ServerAddress, string ServerName)> customServerAddresses = new List<(string ServerAddress, string ServerName)>();

            try
            {
                if (File.Exists(ApplicationSettings.CustomLicenseServerFile))
                {
                    SessionManagerLogging.WriteInfoLogEntry(typeof(CmServer), $"The custom license server file '{ApplicationSettings.CustomLicenseServerFile}' will now be read.", nameof(GetCustomServerAddresses));

                    // ReadLines streams the file, so an I/O error can surface inside the loop and
                    // is caught by the outer handler.
                    foreach (string line in File.ReadLines(ApplicationSettings.CustomLicenseServerFile))
                    {
                        string ipAddress = string.Empty;
                        string dnsName = string.Empty;

                        string trimmedLine = line.Trim();

                        // Blank or whitespace-only lines are skipped without logging.
                        if (!string.IsNullOrEmpty(trimmedLine))
                        {
                            if (IPAddress.TryParse(trimmedLine, out IPAddress deviceIpAddress))
                            {
                                SessionManagerLogging.WriteInfoLogEntry(typeof(CmServer), $"The line '{trimmedLine}' is a valid IP address and will be used.", nameof(GetCustomServerAddresses));

                                ipAddress = trimmedLine;
                                dnsName = TryGetDnsName(trimmedLine);
                            }
                            else
                            {
                                SessionManagerLogging.WriteInfoLogEntry(typeof(CmServer), $"The line '{trimmedLine}' is no valid IP address. It is now interpreted as a host name. Trying to get the corresponding IP address.", nameof(GetCustomServerAddresses));

                                try
                                {
                                    // GetHostAddresses does not check DNS name syntax in contrast to IPHostEntry.HostName - so use it here.
                                    IPAddress[] ipAddresses = Dns.GetHostAddresses(trimmedLine);

                                    dnsName = trimmedLine;

                                    // Only the first resolved address is used; the break ends the
                                    // loop after one pass. If resolution yields no addresses,
                                    // ipAddress stays empty and the line is dropped by the check
                                    // below.
                                    foreach (IPAddress ip in ipAddresses)
                                    {
                                        string resolvedIpAddress = ip.ToString();
                                        ipAddress = resolvedIpAddress;

                                        SessionManagerLogging.WriteInfoLogEntry(typeof(CmServer), $"The line '{trimmedLine}' is a valid DNS name with an IP address '{resolvedIpAddress}'. These values will be used.", nameof(GetCustomServerAddresses));

                                        break;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // An unresolvable host name affects only its own line; the
                                    // remaining lines are still processed.
                                    SessionManagerLogging.WriteExceptionLogEntry(typeof(CmServer), true, $"The line '{trimmedLine}' is no valid DNS name and will be ignored.", ex, nameof(GetCustomServerAddresses));
                                }
                            }

                            // An entry is kept only when both parts are set. IP lines always pass
                            // because TryGetDnsName never returns an empty string for a non-empty
                            // input.
                            if (!string.IsNullOrEmpty(ipAddress) && !string.IsNullOrEmpty(dnsName))
                            {
                                customServerAddresses.Add((ipAddress, dnsName));
                                SessionManagerLogging.WriteInfoLogEntry(typeof(CmServer), $"Added tuple '(ServerAddress:{ipAddress}, ServerName:{dnsName})' to the list of custom license servers.", nameof(GetCustomServerAddresses));
                            }
                        }
                    }
                }
                else
                {
                    SessionManagerLogging.WriteInfoLogEntry(typeof(CmServer), $"The custom license server file '{ApplicationSettings.CustomLicenseServerFile}' does not exist. No custom license servers will be used.", nameof(GetCustomServerAddresses));
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(CmServer), true, ex, nameof(GetCustomServerAddresses));
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(CmServer), "End.", nameof(GetCustomServerAddresses));

            return customServerAddresses;
        }
        /// <summary>
        /// Never throws on lookup failure: it logs the exception and returns the input unchanged.
        /// </summary>
        private static string TryGetDnsName(string ipAddress)
        {
            SessionManagerLogging.WriteInfoLogEntry(typeof(CmServer), $"Start. Specified IPAddress: {ipAddress}", nameof(TryGetDnsName));

            string dnsName = ipAddress;

            try
            {
                dnsName = Dns.GetHostEntry(ipAddress).HostName;
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(CmServer), true, ex, nameof(TryGetDnsName));
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(CmServer), $"End. Method will return '{dnsName}'.", nameof(TryGetDnsName));

            return dnsName;
        }
        /// <summary>
        /// Addresses reported by CodeMeter come first, followed by the custom addresses. The
        /// combined mode is 64 | 512 | 0 | 32 | 256 = 864.
        /// </summary>
        private static List<string> GetServerAddresses()
        {
            List<string> serverAddresses = new List<string>();

            // Access Mode "Access localhost" = 32
            // Access Mode "Access localhost without network" = 64
            // Access Mode "Access through LAN: querying addresses" = 256
            // Access Mode "access localhost depending on process ownership" = 512
            // Query Mode "Server addresses" = 0

            // CmGetServer mode
            ulong mode = 64;
            mode |= 512;
            mode |= 0;
            mode |= 32;
            mode |= 256;

            // The result code returned through the out parameter is not examined; only the
            // returned strings are used.
            serverAddresses.AddRange(CodeMeterApi.CmGetServers((CodeMeter.CmGetServersOption)mode, out int result));
            serverAddresses.AddRange(CustomServerAddresses);

            return serverAddresses;
        }
        /// <summary>
        /// Same query as GetServerAddresses but with query mode 16 for names; the combined mode is
        /// 64 | 16 | 0 | 32 | 256 = 368. Custom names are appended after the names reported by
        /// CodeMeter.
        /// </summary>
        private static List<string> GetServerNames()
        {
            List<string> serverNames = new List<string>();

            // Access Mode "Access localhost" = 32
            // Access Mode "Access localhost without network" = 64
            // Access Mode "Access through LAN: querying addresses" = 256
            // Access Mode "access localhost depending on process ownership" = 512
            // Query Mode "Server names" = 16 (= DNS name, NetBIOS name)

            // CmGetServer mode
            ulong mode = 64;
            mode |= 16;
            mode |= 0;
            mode |= 32;
            mode |= 256;

            serverNames.AddRange(CodeMeterApi.CmGetServers((CodeMeter.CmGetServersOption)mode, out int result));
            serverNames.AddRange(CustomServerNames);

            return serverNames;
        }

        /// <summary>
        /// Opens a handle to the local CodeMeter subsystem. It returns null on failure after
        /// logging CodeMeter's last error code, so callers must check the result.
        /// </summary>
        internal static CodeMeter.HCMSysEntry GetHandleSubsystem()
        {
            // Retrieve the handle to access the CodeMeter control center
            CodeMeter.CmAccess2 accessParm = new CodeMeter.CmAccess2();

            // Access modes http://web.teldevel.com/codemeter/docu?page=group__Group__Remote.html
            // ---> SLM - Client server id
            accessParm.Ctrl |= (CodeMeter.CmAccess.Option)65536;

            // ---> SLM - Client TCP/IP
            accessParm.Ctrl |= (CodeMeter.CmAccess.Option)256;
            accessParm.Ctrl |= (CodeMeter.CmAccess.Option)524288;

            // Mode
            // ----> SLMO - Get CmHost id
            CodeMeter.HCMSysEntry handleSubsystem = CodeMeterApi.CmAccess2((CodeMeter.CmAccessOption)0, accessParm);

            // The last error code is read immediately after the failed call, before any other
            // CodeMeter call can replace it.
            if (handleSubsystem == null)
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(CmServer), $"Could not get a valid handle. Method will return null. The last error of the CodeMeter API: '{CodeMeterApi.CmGetLastErrorCode2()}'.", nameof(GetHandleSubsystem));
            }

            return handleSubsystem;
        }
        /// <summary>
        /// Opens a handle to a named remote server. It sets the same control flags as the local
        /// overload and adds the server name and access option 17.
        /// </summary>
        internal static CodeMeter.HCMSysEntry GetHandleSubsystem(string serverName)
        {
            // Null, empty, or exactly "localhost" (case-sensitive) goes to the local overload;
            // "LOCALHOST" would take the remote path instead.
            if (string.IsNullOrEmpty(serverName) || serverName == "localhost")
            {
                return GetHandleSubsystem();
            }

            // Retrieve the handle to access the CodeMeter control center
            CodeMeter.CmAccess2 accessParm = new CodeMeter.CmAccess2();

            // Access modes http://web.teldevel.com/codemeter/docu?page=group__Group__Remote.html
            // ---> SLM - Client server id
            accessParm.Ctrl |= (CodeMeter.CmAccess.Option)65536;

            // ---> SLM - Client TCP/IP
            accessParm.Ctrl |= (CodeMeter.CmAccess.Option)256;
            accessParm.Ctrl |= (CodeMeter.CmAccess.Option)524288;

            // Set the server name
            accessParm.Servername = serverName;

            // Mode
            // ----> SLM - Client server access
            // ||--> SLM - global options
            // |||-> SLM - Client server specified
            CodeMeter.HCMSysEntry handleSubsystem = CodeMeterApi.CmAccess2((CodeMeter.CmAccessOption)17, accessParm);

            // As in the local overload, a null handle is logged and returned unchanged.
            if (handleSubsystem == null)
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(CmServer), $"Could not get a valid handle. Method will return null. The last error of the CodeMeter API: '{CodeMeterApi.CmGetLastErrorCode2()}'.", nameof(GetHandleSubsystem));
            }

            return handleSubsystem;
        }

        internal static string TryGetCustomServerAddress(string serverName)
        {
            foreach (var server in CustomServers)
            {
                if (string.Equals(server.ServerName, serverName, StringComparison.OrdinalIgnoreCase))
                {
                    return server.ServerAddress;
                }
            }

            return serverName;
        }
    }
}

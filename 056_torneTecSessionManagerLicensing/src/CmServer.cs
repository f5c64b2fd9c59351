/*
 * Wraps CodeMeter API calls behind one Api instance and adds a check for a virtual host. Every API
 * method goes through the CodeMeterApi property, so the instance is built on the first call and
 * then reused. The two GetHandleSubsystem overloads build the same access options and differ only
 * in the target: the local runtime alone, or a named server. IsRunningOnVirtualMachine uses no
 * CodeMeter call and only inspects this machine's product name.
 */
using System.Linq;
using CodeMeter;

namespace torneTec.SessionManager.Licensing
{
    internal static class CmServer
    {
        private static Api codeMeterApi;

        private static Api CodeMeterApi
        {
            get
            {
                // Created on first access and kept in the static field, so creation is logged once
                // per process.
                if (codeMeterApi == null)
                {
                    codeMeterApi = new Api();
                    SessionManagerLogging.WriteInfoLogEntry(
                        $"Property tornetec.SessionManager.Licensing.CmServer.{nameof(CodeMeterApi)}: Created CodeMeter.Api instance.");
                }

                return codeMeterApi;
            }
        }

        #region Encapsulated API calls

        /// <summary>
        /// Requests a handle with Force, NoUserLimit and Subsystem set in the access flags. It
        /// returns null rather than throwing when the API gives no handle.
        /// </summary>
        internal static HCMSysEntry GetHandleSubsystem()
        {
            CmAccess2 access = new CmAccess2();
            access.Ctrl |= CmAccess.Option.Force;
            access.Ctrl |= CmAccess.Option.NoUserLimit;
            access.Ctrl |= CmAccess.Option.Subsystem;

            HCMSysEntry result = CodeMeterApi.CmAccess2(CmAccessOption.HOCALLuseLocal, access);

            if (result == null)
            {
                // The last error code is read right after the failed call, before any other call
                // on the instance, so the log names the cause of this failure.
                SessionManagerLogging.WriteInfoLogEntry(
                    typeof(CmServer),
                    $"Could not get a valid handle. Method will return null. The last error of the CodeMeter API: '{CodeMeterApi.CmGetLastErrorCode2()}'.",
                    nameof(GetHandleSubsystem));
            }

            return result;
        }

        /// <summary>
        /// Uses the same flags as the parameterless overload, but puts the server name into the
        /// access structure and passes HOCALLboth instead of HOCALLuseLocal.
        /// </summary>
        internal static HCMSysEntry GetHandleSubsystem(string serverName)
        {
            CmAccess2 access = new CmAccess2();
            access.Ctrl |= CmAccess.Option.Force;
            access.Ctrl |= CmAccess.Option.NoUserLimit;
            access.Ctrl |= CmAccess.Option.Subsystem;
            access.Servername = serverName;

            HCMSysEntry result = CodeMeterApi.CmAccess2(CmAccessOption.HOCALLboth, access);

            if (result == null)
            {
                SessionManagerLogging.WriteInfoLogEntry(
                        typeof(CmServer),
                        $"Could not get a valid handle. Method will return null. The last error of the CodeMeter API: '{CodeMeterApi.CmGetLastErrorCode2()}'.",
                        nameof(GetHandleSubsystem));
            }

            return result;
        }

        internal static string[] GetServerAddresses()
        {
            // Set retrieval options.
            ulong retOptions = (ulong)CmGetServersOption.CmReservedCodeMasterOnly;
            // The flags are ORed as ulong and cast back to the enum for the call. The second
            // output of CmGetServers is discarded.
            retOptions |= (ulong)CmGetServersOption.CmSuppressNonOperational;
            retOptions |= (ulong)CmGetServersOption.CmSuppressOldComponentVersions;
            retOptions |= (ulong)CmGetServersOption.CmNetworkSearchDefaultBroadcast;
            retOptions |= (ulong)CmGetServersOption.CmSuppressAccessErrors;

            return CodeMeterApi.CmGetServers((CmGetServersOption)retOptions, out _);
        }

        internal static string[] GetServerNames()
        {
            // Set retrieval options.
            ulong retOptions = (ulong)CmGetServersOption.CmReservedCodeMasterOnly;
            // Differs from GetServerAddresses only by CmDisplayComputernameWithServerAddress.
            retOptions |= (ulong)CmGetServersOption.CmDisplayComputernameWithServerAddress;
            retOptions |= (ulong)CmGetServersOption.CmSuppressNonOperational;
            retOptions |= (ulong)CmGetServersOption.CmSuppressOldComponentVersions;
            retOptions |= (ulong)CmGetServersOption.CmNetworkSearchDefaultBroadcast;
            retOptions |= (ulong)CmGetServersOption.CmSuppressAccessErrors;

            return CodeMeterApi.CmGetServers((CmGetServersOption)retOptions, out _);
        }

        internal static string[] GetServers(CmGetServersOption serversOption)
        {
            // Passes the caller's option combination unchanged.
            return CodeMeterApi.CmGetServers(serversOption);
        }

        #endregion

        /// <summary>
        /// Whether a container created for this computer (no server URL) would lie on a virtual machine:
        /// the system model of this computer names a hypervisor. Hardware and remote servers are not checked.
        /// </summary>
        internal static bool IsRunningOnVirtualMachine(string serverUrl)
        {
            // A non-empty URL means a remote server, which yields false without any lookup.
            if (!string.IsNullOrEmpty(serverUrl))
            {
                return false;
            }
            // The Windows registry is tried first. The Linux DMI file is read only when no
            // registry string was found.
            string model = Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\HARDWARE\DESCRIPTION\System\BIOS", "SystemProductName", null) as string;
            if (model == null && System.IO.File.Exists("/sys/class/dmi/id/product_name"))
            {
                model = System.IO.File.ReadAllText("/sys/class/dmi/id/product_name");
            }
            // Uses a case-insensitive substring match, so a model such as 'VMware Virtual
            // Platform' matches. A null model compares as empty and yields false.
            return new[] { "Virtual", "VMware", "KVM", "QEMU", "Xen", "VirtualBox" }.Any(name => (model ?? string.Empty).IndexOf(name, System.StringComparison.OrdinalIgnoreCase) >= 0);
        }
    }
}

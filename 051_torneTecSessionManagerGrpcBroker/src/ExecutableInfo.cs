/*
 * Describes one running service process so the broker can persist it as XML and hand its address
 * back to clients. An instance is built from a registration message or copied under another
 * service id, and its Running check guards against a process id that now belongs to a different
 * program. XmlSerializer writes only public read/write properties, so every property here is saved
 * except the internal Running.
 */
using System.Diagnostics;
using torneTec.SessionManager.Grpc.Contracts.v1;

namespace torneTec.SessionManager.Grpc.Broker
{
    /// <summary>
    /// The parameterless constructor and public setters let XmlSerializer rebuild instances from
    /// the running-services file.
    /// </summary>
    [Serializable]
    public class ExecutableInfo
    {
        /// <summary>
        ///     Default constructor needed for xml deserialization.
        /// </summary>
        public ExecutableInfo()
        {
        }

        /// <summary>
        /// Copies the address, process and reuse data from original but takes a new ServiceId;
        /// Delivered is not copied and starts as false.
        /// </summary>
        internal ExecutableInfo(string serviceId, ExecutableInfo original)
        {
            ServiceId = serviceId;
            IpV4Address = original.IpV4Address;
            IpV6Address = original.IpV6Address;
            Port = original.Port;
            ProcessId = original.ProcessId;
            ProcessName = original.ProcessName;
            MultipleUse = original.MultipleUse;
        }

        internal ExecutableInfo(ServiceRegistrationInfo registrationInfo)
        {
            ServiceId = registrationInfo.ServiceId;
            // Any address family other than Ipv4 stores the address as IPv6, so exactly one of the
            // two address properties is set.
            if (registrationInfo.AddressFamily == AddressFamily.Ipv4)
            {
                IpV4Address = registrationInfo.IpAddress;
            }
            else
            {
                IpV6Address = registrationInfo.IpAddress;
            }

            Port = registrationInfo.Port;
            ProcessId = registrationInfo.ProcessId;
            MultipleUse = registrationInfo.MultipleUse;

            // If no process has this id, ProcessName keeps its empty default; ExecutablesInfo.Load
            // treats an empty ProcessName as data that must be rebuilt.
            try
            {
                var process = Process.GetProcessById(registrationInfo.ProcessId);
                ProcessName = process.ProcessName;
            }
            catch (Exception ex)
            {
                Logger.Instance.WriteExceptionLogEntry(GetType(), true, ex, ".ctor");
            }
        }

        /// <summary>
        /// Comparing names as well as ids means a reused process id held by another program counts
        /// as not running; a lookup that throws also counts as not running.
        /// </summary>
        internal bool Running
        {
            get
            {
                try
                {
                    var process = Process.GetProcessById(ProcessId);
                    Logger.Instance.WriteInfoLogEntry(GetType(), $"Found running process with Id '{process.Id}' and name '{process.ProcessName}'.", "Running");
                    var running = process.ProcessName == ProcessName;
                    Logger.Instance.WriteInfoLogEntry(GetType(), $"ExecutableInfo.ProcessName is '{ProcessName}'. Property ExecutableInfo.Running will return '{running}'.", "Running");
                    return running;
                }
                catch (Exception ex)
                {
                    Logger.Instance.WriteExceptionLogEntry(GetType(), false, ex, "Running");
                }
                return false;
            }
        }

        public string ServiceId { get; set; }
        public int Port { get; set; }
        public string IpV4Address { get; set; }
        public string IpV6Address { get; set; }
        public int ProcessId { get; set; }
        public string ProcessName { get; set; } = string.Empty;
        public bool MultipleUse { get; set; }

        /// <summary>
        /// ExecutablesInfo.GetDeliverableExecutable reads this flag but does not set it.
        /// </summary>
        public bool Delivered { get; set; }
    }
}

using System;
using System.Runtime.Serialization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model
{
    /// <summary>
    /// Defines ApplicationProcessState
    /// </summary>
    public enum ApplicationProcessState
    {
        /// <summary>
        /// Enum Registered for registered
        /// </summary>
        [EnumMember(Value = "registered")]
        Registered = 1,

        /// <summary>
        /// Enum Ready for ready
        /// </summary>
        [EnumMember(Value = "ready")]
        Ready = 2,

        /// <summary>
        /// Enum Running for running
        /// </summary>
        [EnumMember(Value = "running")]
        Running = 3,

        /// <summary>
        /// Enum Paused for paused
        /// </summary>
        [EnumMember(Value = "paused")]
        Paused = 4,

        /// <summary>
        /// Enum Stopped for stopped
        /// </summary>
        [EnumMember(Value = "stopped")]
        Stopped = 5,

        /// <summary>
        /// Enum Terminated for terminated
        /// </summary>
        [EnumMember(Value = "terminated")]
        Terminated = 6,

        /// <summary>
        /// Enum Unloaded for unloaded
        /// </summary>
        [EnumMember(Value = "unloaded")]
        Unloaded = 7
    }

}

using System;
using System.Runtime.Serialization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model
{
    /// <summary>
    /// Defines CpuCoreLimitation
    /// </summary>
    public enum CpuCoreLimitation
    {
        /// <summary>
        /// Enum Enabled for enabled
        /// </summary>
        [EnumMember(Value = "enabled")]
        Enabled = 1,

        /// <summary>
        /// Enum Disabled for disabled
        /// </summary>
        [EnumMember(Value = "disabled")]
        Disabled = 2
    }

}

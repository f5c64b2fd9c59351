using System;
using System.Runtime.Serialization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model
{
    /// <summary>
    /// Defines OperationCmdId
    /// </summary>
    public enum OperationCmdId
    {
        /// <summary>
        /// Enum Load for load
        /// </summary>
        [EnumMember(Value = "load")]
        Load = 1,

        /// <summary>
        /// Enum Init for init
        /// </summary>
        [EnumMember(Value = "init")]
        Init = 2,

        /// <summary>
        /// Enum Apply for apply
        /// </summary>
        [EnumMember(Value = "apply")]
        Apply = 3,

        /// <summary>
        /// Enum Start for start
        /// </summary>
        [EnumMember(Value = "start")]
        Start = 4,

        /// <summary>
        /// Enum Stop for stop
        /// </summary>
        [EnumMember(Value = "stop")]
        Stop = 5,

        /// <summary>
        /// Enum Pause for pause
        /// </summary>
        [EnumMember(Value = "pause")]
        Pause = 6,

        /// <summary>
        /// Enum Step for step
        /// </summary>
        [EnumMember(Value = "step")]
        Step = 7,

        /// <summary>
        /// Enum Terminate for terminate
        /// </summary>
        [EnumMember(Value = "terminate")]
        Terminate = 8,

        /// <summary>
        /// Enum Unload for unload
        /// </summary>
        [EnumMember(Value = "unload")]
        Unload = 9,

        /// <summary>
        /// Enum LoadFlash for loadFlash
        /// </summary>
        [EnumMember(Value = "loadFlash")]
        LoadFlash = 10
    }

}

/*
 * Gathers operation names as string constants; Load, Init, Apply, Start, Stop, Terminate, Unload
 * and LoadFlash equal the wire values of OperationCmdId, while Delete, Register and RegisterMp
 * have no value there.
 */
namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Helpers
{
    internal static class ApplicationOperation
    {
        internal const string Apply = "apply";
        internal const string Delete = "delete";
        internal const string Init = "init";
        internal const string Load = "load";
        internal const string Register = "register";
        internal const string RegisterMp = "registerMp";
        internal const string Start = "start";
        internal const string Stop = "stop";
        internal const string Terminate = "terminate";
        internal const string Unload = "unload";
        internal const string LoadFlash = "loadFlash";
    }
}

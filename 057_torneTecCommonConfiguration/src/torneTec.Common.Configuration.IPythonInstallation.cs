#if NETSTANDARD
using System.Runtime.InteropServices;

namespace torneTec.Common.Configuration
{
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IPythonInstallation
    {
        string Version { get; }
        string Path { get; }
    }
}
#endif

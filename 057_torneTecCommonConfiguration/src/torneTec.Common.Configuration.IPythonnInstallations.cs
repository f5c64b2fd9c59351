#if NETSTANDARD
using System.Collections;
using System.Runtime.InteropServices;

namespace torneTec.Common.Configuration
{
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IPythonInstallations
    {
        IPythonInstallation Item(int index);
        int Count { get; }
        IPythonInstallation DefaultInstallation { get; }
        IEnumerator GetEnumerator();
    }
}
#endif

#if NETSTANDARD
using System.Collections;
using System.Runtime.InteropServices;

namespace torneTec.Common.Configuration
{
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IMatlabInstallations
    {
        IMatlabInstallation Item(int index);
        int Count { get; }

        IMatlabInstallation ActiveInstallation { get; }

        IEnumerator GetEnumerator();
    }
}
#endif

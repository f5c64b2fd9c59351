#if NETSTANDARD
using System.Collections;
using System.Runtime.InteropServices;

namespace torneTec.Common.Configuration
{
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IJavaInstallations
    {
        IJavaInstallation Item(int index);

        int Count { get; }

        IJavaInstallation DefaultInstallation { get; }

        IEnumerator GetEnumerator();
    }
}
#endif

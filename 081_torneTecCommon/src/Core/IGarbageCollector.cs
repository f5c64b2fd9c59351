using System.Runtime.InteropServices;

namespace torneTec.Common.Core
{
    /// <summary>
    /// Lets a COM client ask the .NET side to collect garbage and run pending finalizers.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IGarbageCollector
    {
        void Collect();
    }
}

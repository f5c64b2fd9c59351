using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib.COMEvents
{
    /// <summary>
    /// COM sink of a variable info; it carries no events (its sink helper forwards none).
    /// </summary>
    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVaVariableInfoEvents
    {
    }
}

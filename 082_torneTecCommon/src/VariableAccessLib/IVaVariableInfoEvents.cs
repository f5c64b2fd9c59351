using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib
{
    /// <summary>
    /// Event source interface of a variable info; it declares no events.
    /// </summary>
    [ComEventInterface(typeof(COMEvents.IVaVariableInfoEvents), typeof(IVaVariableInfoEvents_EventProvider))]
    public interface IVaVariableInfoEvents
    {
    }
}

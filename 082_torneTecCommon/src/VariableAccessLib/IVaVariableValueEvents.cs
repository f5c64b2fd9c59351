using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib
{
    /// <summary>
    /// Event source interface of a variable value; it declares no events.
    /// </summary>
    [ComEventInterface(typeof(COMEvents.IVaVariableValueEvents), typeof(IVaVariableValueEvents_EventProvider))]
    public interface IVaVariableValueEvents
    {
    }
}

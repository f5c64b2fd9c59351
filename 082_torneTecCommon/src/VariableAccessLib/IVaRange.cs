using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib
{
    /// <summary>
    /// Interface <see cref="IVaRange"/> is defined to provide a conform interface to describe a range for
    /// different purposes.
    /// </summary>
    [ComVisible(true)]
    [Guid("6021551D-33F5-4BBF-9F92-30C168D8CF70")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVaRange
    {
        /// <summary>
        /// Returns the minimum value for a range.
        /// </summary>
        double Min { get; }


        /// <summary>
        /// Returns the maximum value for a range.
        /// </summary>
        double Max { get; }        
    }
}

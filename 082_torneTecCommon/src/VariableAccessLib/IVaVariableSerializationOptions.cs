using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib
{
    /// <summary>
    /// Serializing interface
    /// </summary>
    [ComVisible(true)]
    [Guid("82558562-AF37-4196-A12B-13624B891A4E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVaVariableSerializationOptions
    {
        /// <summary>
        /// Returns the variables to serialize
        /// </summary>
        IVaVariableInfos Variables { get; }

        /// <summary>
        /// contains the action to perform....
        /// </summary>
        VaVariableSerializerActionConstants Action { get; set; }
    }
}

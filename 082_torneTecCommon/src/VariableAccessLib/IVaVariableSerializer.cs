using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib
{
    /// <summary>
    /// Serializing interface
    /// </summary>
    [ComVisible(true)]
    [Guid("2483E471-9696-46AA-A0B0-CE4A78EEF5F3")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVaVariableSerializer
    {
        /// <summary>
        /// Determine if serializing action is supported by this serializer
        /// </summary>
        bool SupportsAction([In] IVaVariableSerializationOptions options);

        /// <summary>
        /// Serializes...
        /// </summary>
        /// <param name="options">serialization options</param>
        void Serialize([In] IVaVariableSerializationOptions options);
    }
}

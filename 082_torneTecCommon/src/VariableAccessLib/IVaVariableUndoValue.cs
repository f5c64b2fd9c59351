using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib
{
    /// <summary>
    /// Undocumented
    /// This interface is undocumented
    /// </summary>
    [ComVisible(true)]
    [Guid("4A1035F1-666B-4073-A208-2DE15CBC79C9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVaVariableUndoValue
    {
        /// <summary>
        /// Value for undo
        /// </summary>
        object Value { get; set; }

        /// <summary>
        /// Activates the undo buffer, when this property is set to true and first time set to true 
        /// the current value of <see cref="IVaVariableValue.CurrentValue"/> is stored for a later undo.
        /// </summary>
        bool Enabled { get; set; }
    }
}

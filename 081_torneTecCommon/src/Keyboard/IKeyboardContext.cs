using System.Runtime.InteropServices;
using System.ComponentModel;

namespace torneTec.Common.Keyboard
{
    /// <summary>
    /// Interface definition for a keyboard context.
    /// </summary>
	[Description("Interface definition for a keyboard context.")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IKeyboardContext
    {
        /// <summary>
        /// Returns the context id.
        /// </summary>
        [Description("Returns the context id.")]
        void GetContextID(out string contextString);

        /// <summary>
        /// Returns the parent keyboard context.
        /// </summary>
        [Description("Returns the parent keyboard context.")]
        void GetParent(out IKeyboardContext parentContext);

        /// <summary>
        /// Sets the context id.
        /// </summary>
        [Description("Sets the context id.")]
        void SetContextID(string contextString);

        /// <summary>
        /// Sets the parent keyboard context.
        /// </summary>
        [Description("Sets the parent keyboard context.")]
        void SetParent(IKeyboardContext parentContext);
    }
}

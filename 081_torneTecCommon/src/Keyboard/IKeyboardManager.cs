using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace torneTec.Common.Keyboard
{
    /// <summary>
    /// Interface for the keyboard manager.
    /// </summary>
	[Description("Interface for the keyboard manager.")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IKeyboardManager
	{
		/// <summary>
		/// Handles the given key as specified in the given keyboard context or its parents.
		/// </summary>
		/// <param name="keyCode">Key to handle.</param>
		/// <param name="flags">Flags.</param>
		/// <param name="keyboardContext">Keyboard context.</param>
		/// <returns>Operation result. S_OK: handled; S_FALSE: not handled.</returns>
		[Description("Handles the given key as specified in the given keyboard context or its parents.")]
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Error)]
		int HandleKey(int keyCode, int flags, [MarshalAs(UnmanagedType.IUnknown)]object keyboardContext);

		/// <summary>
		/// Translates the given key as specified in the given keyboard context or its parents.
		/// </summary>
		/// <param name="keyCode">Key to handle.</param>
		/// <param name="flags">Flags.</param>
		/// <param name="keyboardContext">Keyboard context.</param>
		/// <returns>Operation result.</returns>
		[Description("Translates the given key as specified in the given keyboard context or its parents.")]
		int TranslateKey(int keyCode, int flags, [MarshalAs(UnmanagedType.IUnknown)]object keyboardContext);
	}
}

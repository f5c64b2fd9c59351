using System.Runtime.InteropServices;

namespace torneTec.Common.Automation.UserInterface
{
    /// <summary>
    /// Extends a native (menu handle based) context menu before it is tracked.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INativeContextMenuExtender
    {
        /// <summary>
        /// Tracks the menu with the passed handle for the passed selection.
        /// </summary>
        int TrackMenu(int HMenu, string MenuKey, int Flags, int XPos, int YPos, int HOwnerWnd,
            [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UNKNOWN)] object[] Selection, bool SelectionContainsInternalObjects);
    }
}

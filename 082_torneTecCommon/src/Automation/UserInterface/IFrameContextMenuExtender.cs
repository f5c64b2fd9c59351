using System.Runtime.InteropServices;

namespace torneTec.Common.Automation.UserInterface
{
    /// <summary>
    /// Extends a frame context menu before it is tracked.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFrameContextMenuExtender
    {
        /// <summary>
        /// Tracks the passed context menu for the passed selection.
        /// </summary>
        int TrackMenu([MarshalAs(UnmanagedType.IUnknown)] object ContextMenu, string MenuKey, int Flags, int XPos, int YPos, int HOwnerWnd,
            [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UNKNOWN)] object[] Selection, bool SelectionContainsInternalObjects);
    }
}

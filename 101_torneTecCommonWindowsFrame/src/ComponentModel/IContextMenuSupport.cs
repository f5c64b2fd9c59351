/*
 * Extends IShowContextMenu with a lookup of item groups per menu key and the initialization of an
 * extensible menu.
 */
using torneTec.Common.ExtensibleContextMenus;

namespace torneTec.Common.Windows.Frame.ComponentModel
{
    internal interface IContextMenuSupport : IShowContextMenu
    {
        #region methods

        string[] GetItemGroups(string menuKey);

        void InitializeMenu(IExtensibleMenu contextMenu);

        #endregion
    }
}

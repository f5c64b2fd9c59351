/*
 * Declares context menu handling: showing an extensible menu for an owner element at given
 * coordinates, attaching and detaching menus on elements, and a settable pending menu.
 */
using torneTec.Common.ExtensibleContextMenus;
using System.Windows;

namespace torneTec.Common.Windows.Frame.ComponentModel
{
    internal interface IShowContextMenu
    {
        #region properties

        IExtensibleMenu PendingMenu { get; set; }

        #endregion

        #region methods

        void ShowMenu(IExtensibleMenu menu, UIElement owner, int xPos, int yPos);

        void AttachContextMenu(UIElement element, IExtensibleMenu menu);

        void DetachContextMenu(UIElement element, IExtensibleMenu menu);

        #endregion
    }
}

using System.Windows.Forms;

namespace torneTec.Common.Automation.UserInterface.Forms
{
    /// <summary>
    /// Enables the extension of Windows Forms context menus.
    /// </summary>
    public interface IContextMenuExtender
    {
        /// <summary>
        /// Enables the extension of the passed menu.
        /// </summary>
        void EnableExtension(ContextMenuStrip menu, string menuKey, ProvideSelectionDelegate selectionProvider);
    }
}

using System.Windows.Controls;

namespace torneTec.Common.Automation.UserInterface.Wpf
{
    /// <summary>
    /// Enables the extension of WPF context menus.
    /// </summary>
    public interface IContextMenuExtender
    {
        /// <summary>
        /// Enables the extension of the passed menu.
        /// </summary>
        void EnableExtension(ContextMenu menu, string menuKey, ProvideSelectionDelegate selectionProvider);
    }
}

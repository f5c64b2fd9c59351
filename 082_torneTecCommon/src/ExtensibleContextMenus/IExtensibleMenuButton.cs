using System;

namespace torneTec.Common.ExtensibleContextMenus
{
    /// <summary>
    /// A button of an extensible context menu.
    /// </summary>
    public interface IExtensibleMenuButton
    {
        /// <summary>
        /// Key used by FindItem to locate this button within its item collection.
        /// </summary>
        string Key { get; set; }

        /// <summary>
        /// Read-only because the command id is fixed when the button is added through the AddButton
        /// or InsertButton methods.
        /// </summary>
        string CommandId { get; }

        string Caption { get; set; }

        string Description { get; set; }

        bool IsCheckable { get; set; }

        bool IsVisible { get; set; }

        bool IsEnabled { get; set; }

        bool IsChecked { get; set; }

        bool IsDefaultItem { get; set; }

        string HelpId { get; set; }

        string IconId { get; set; }

        string ShortcutKey { get; set; }

        /// <summary>
        /// Free slot for caller data; the menu itself never interprets it.
        /// </summary>
        object UserData { get; set; }

        /// <summary>
        /// Gets or sets the action executed when the button is clicked.
        /// </summary>
        Action<IExtensibleMenuButton, IExtensibleMenuContext> Execute { get; set; }

        /// <summary>
        /// Gets or sets the action that updates the state of the button.
        /// </summary>
        Action<IExtensibleMenuButton, IExtensibleMenuContext> UpdateState { get; set; }

    }
}

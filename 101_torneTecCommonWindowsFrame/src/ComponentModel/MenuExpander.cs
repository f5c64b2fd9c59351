using System;
using System.Collections.Generic;
using torneTec.Common.FrameComponent;
using torneTec.Common.Windows.Frame.Utilities;
using torneTec.Common.Windows.Frame.ViewModels;

namespace torneTec.Common.Windows.Frame.ComponentModel
{
    /// <summary>
    /// An expander for a special Menu/Toolbutton.
    /// </summary>
    internal class MenuExpander : IMenuExpander
    {
        private readonly MenuItemsCollection menuItems;

        /// <summary>
        /// Creates an expander which can create menu items for a special Menu/Toolbutton.
        /// </summary>
        /// <param name="commandId">The command id for the expander.</param>
        /// <param name="commandRegistry">The command registry</param>
        internal MenuExpander(string commandId, IFrameCommandRegistry commandRegistry)
        {
            Guard.NotEmpty(commandId, nameof(commandId));
            Guard.NotNull(commandRegistry, nameof(commandRegistry));

            CommandID = commandId;
            menuItems = new MenuItemsCollection(commandRegistry);
        }

        /// <summary>
        /// Occurs when the menu/toolbutton is opening.
        /// </summary>
        public event EventHandler<CreateMenuItemsEventArgs> Opening;

        /// <summary>
        /// Gets the command id.
        /// </summary>
        public string CommandID { get; }

        /// <summary>
        /// Set to true oif the command was registered by a componentr, or otherwise false.
        /// </summary>
        internal bool IsDefinedByComponent { get; set; }

        /// <summary>
        /// Gets the items.
        /// </summary>
        internal IReadOnlyList<MenuItemViewModel> Items
        {
            // Rebuilt on every read: items are cleared and the Opening handlers fill them anew, so
            // each access reflects current state.
            get
            {
                menuItems.Clear();
                Opening?.Invoke(this, new CreateMenuItemsEventArgs(menuItems));
                return menuItems.GetItems(false);
            }
        }
    }
}

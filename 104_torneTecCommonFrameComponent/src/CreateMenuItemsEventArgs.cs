/*
 * Gives an expander's Opening handlers a narrowed view of an IMenuItems. Commands and buttons can
 * be added, but AddSubmenu is not exposed.
 */
using System;

namespace torneTec.Common.FrameComponent {
	public class CreateMenuItemsEventArgs : EventArgs {
		private readonly IMenuItems menuItems;

		/// <summary>
		/// Same as calling the two-argument overload with beginGroup false.
		/// </summary>
		public void AddCommand(IFrameCommand command) {
			menuItems.AddCommand(command, false);
		}

		public void AddCommand(IFrameCommand command, bool beginGroup) {
			menuItems.AddCommand(command, beginGroup);
		}

		public IMenuButton AddButton(string? commandId = null) {
			return menuItems.AddButton(commandId);
		}

		public CreateMenuItemsEventArgs(IMenuItems menuItems) {
			this.menuItems = menuItems ?? throw new ArgumentNullException(nameof(menuItems));
		}
	}
}

/*
 * Menu entry whose items are added by Opening handlers through CreateMenuItemsEventArgs.
 */
using System;

namespace torneTec.Common.FrameComponent {
	public interface IMenuExpander {
		string CommandID { get; }
		event EventHandler<CreateMenuItemsEventArgs> Opening;
	}
}

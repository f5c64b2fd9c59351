/*
 * Tab of a window with a caption, tooltip, icons, a clearable menu item list and a MenuOpening
 * event.
 */
using System;

namespace torneTec.Common.FrameComponent {
	public interface IWorkbookTab : IIconHolder {
		string Caption { get; set; }

		string? Tooltip { get; set; }

		IMenuItems MenuItems { get; }
		void ClearMenuItems();

		event EventHandler<EventArgs> MenuOpening;
	}
}

/*
 * Command-bound edit box with text, hint, width and a LostFocus event.
 */
using System;

namespace torneTec.Common.FrameComponent {
	public interface IEditBox: IMenuItem, IIconHolder {
		string EditText { get; set; }
		string EditHint { get; set; }

		event EventHandler<EventArgs> LostFocus;

		int Width { get; set; }
	}
}

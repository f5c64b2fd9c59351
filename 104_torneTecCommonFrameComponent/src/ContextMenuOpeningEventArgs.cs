/*
 * Lets Opening handlers cancel a context menu or move it. X and Y are settable, while
 * IsKeyboardOpening is fixed at construction.
 */
using System;

namespace torneTec.Common.FrameComponent {
	public class ContextMenuOpeningEventArgs : EventArgs {
		public bool Cancel { get; set; }

		public int X { get; set; }

		public int Y { get; set; }

		public bool IsKeyboardOpening { get; }

		public ContextMenuOpeningEventArgs(int x, int y, bool isKeyboardOpening) {
			Cancel = false;

			X = x;
			Y = y;

			IsKeyboardOpening = isKeyboardOpening;
		}
	}
}

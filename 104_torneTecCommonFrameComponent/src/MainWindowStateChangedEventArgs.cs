/*
 * Reports the new MainWindowState for the main window's StateChanged event.
 */
using System;

namespace torneTec.Common.FrameComponent {
	public class MainWindowStateChangedEventArgs : EventArgs {
		public MainWindowState State { get; }

		public MainWindowStateChangedEventArgs(MainWindowState state) {
			State = state;
		}
	}
}

/*
 * Main application window: view sets, ribbon, status bar, caption, window state, bounds as a
 * System.Drawing rectangle and a native handle. It raises events for state changes and view set
 * activation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace torneTec.Common.FrameComponent {
	public interface IMainWindow {
		IViewSets ViewSets { get; }

		IRibbon Ribbon { get; }

		IStatusBar StatusBar { get; }

		string Caption { get; }

		MainWindowState State { get; set; }

		Rectangle Bounds { get; set; }

		nint Handle { get; }

		event EventHandler<MainWindowStateChangedEventArgs> StateChanged;
		event EventHandler<ViewSetActivatedEventArgs> ViewSetActivated;

		void ShowDocumentWindows(string relativePlacement);

		string GetRelativeDocumentPlacement(IEnumerable<string> windows);
	}
}

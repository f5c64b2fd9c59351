namespace torneTec.Common.FrameComponent {
	/// <summary>
	/// Main window states, in the same order as the usual window states.
	/// </summary>
	public enum MainWindowState {
		Restored,
		Maximized,
		Minimized,
		// Names the frame (NXFrame) uses.
		Normal
	}
}

namespace torneTec.Common.FrameComponent {
	/// <summary>
	/// Values are single bits; None is zero.
	/// </summary>
	public enum WindowState {
		None = 0,
		Docked = 1,
		AutoHidden = 2,
		Floating = 4,
		Closed = 8,
		DockedAsDocument = 16
	}
}

/*
 * Window states as distinct powers of two, from Docked = 1 to Undefined = 1024, with None as 0,
 * the DocumentWindowSettings default.
 */
namespace torneTec.Common.FrameComponent {
	public enum WindowState {
		None = 0,
		Docked = 1,
		AutoHidden = 2,
		Floating = 4,
		Closed = 8,
		DockedAsDocument = 16,
		// Names the frame (NXFrame) uses.
		Document = 32,
		DockedFixed = 64,
		Maximized = 128,
		Invisible = 256,
		Unknown = 512,
		Undefined = 1024
	}
}

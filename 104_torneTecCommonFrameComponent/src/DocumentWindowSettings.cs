/*
 * Placement settings for a document window. The defaults are WindowState.None and a bounds
 * rectangle at (-1, -1) with size 0 by 0.
 */
namespace torneTec.Common.FrameComponent {
	public class DocumentWindowSettings {
		public WindowState WindowState { get; set; }
		public System.Drawing.Rectangle Bounds { get; set; }
		public string? DocumentKey { get; set; } = null;
		public string? Placement { get; set; } = null;

		public DocumentWindowSettings() {
			WindowState = WindowState.None;
			Bounds = new System.Drawing.Rectangle(-1, -1, 0, 0);
		}
	}
}

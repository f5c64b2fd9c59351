/*
 * Status bar text and visibility, with named panes fetched directly or through a Try lookup.
 */
namespace torneTec.Common.FrameComponent {
	public interface IStatusBar {
		string Text { get; set; }

		bool IsVisible { get; set; }

		IStatusBarPane GetPane(string name);
		bool TryGetPane(string name, out IStatusBarPane? pane);
	}
}

/*
 * A backstage page that receives its IBackstageWindowSite through SetSite and supplies content,
 * which may be null.
 */
namespace torneTec.Common.FrameComponent {
	public interface IBackstageWindow {
		void SetSite(IBackstageWindowSite site);

		object? WindowContent { get; }
	}
}

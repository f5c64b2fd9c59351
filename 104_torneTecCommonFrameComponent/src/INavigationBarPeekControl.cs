/*
 * Peek control for a view set that gets its site and offers popup content.
 */
namespace torneTec.Common.FrameComponent {
	public interface INavigationBarPeekControl {
		void SetSite(INavigationBarPeekControlSite site);

		object? PopupContent { get; }
	}
}

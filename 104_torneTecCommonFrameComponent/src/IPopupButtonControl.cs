/*
 * Popup content for a command button, given its site through SetSite.
 */
namespace torneTec.Common.FrameComponent {
	public interface IPopupButtonControl {
		void SetSite(IPopupButtonControlSite site);

		object? PopupContent { get; }
	}
}

/*
 * Host side of a peek popup, tied to a view set id. It can close the popup and raises open, close,
 * teardown and help events.
 */
using System;

namespace torneTec.Common.FrameComponent {
	public interface INavigationBarPeekControlSite {
		void ClosePopup();

		string ViewSetId { get; }

		string? HelpID { get; set; }

		INavigationBarPeekControl Control { get; }

		event EventHandler<EventArgs> Opened;
		event EventHandler<EventArgs> Closed;
		event EventHandler<EventArgs> Destroying;

		event EventHandler<HelpRequestedEventArgs> HelpRequested;
	}
}

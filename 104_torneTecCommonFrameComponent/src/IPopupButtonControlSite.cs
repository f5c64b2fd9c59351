/*
 * Host side of a command button's popup: a nullable command id, a help id, closing, and open,
 * close, teardown and help events.
 */
using System;

namespace torneTec.Common.FrameComponent {
	public interface IPopupButtonControlSite {
		void ClosePopup();

		string? CommandID { get; }

		string? HelpID { get; set; }

		IPopupButtonControl Control { get; }

		event EventHandler<EventArgs> Opened;
		event EventHandler<EventArgs> Closed;
		event EventHandler<EventArgs> Destroying;

		event EventHandler<HelpRequestedEventArgs> HelpRequested;
	}
}

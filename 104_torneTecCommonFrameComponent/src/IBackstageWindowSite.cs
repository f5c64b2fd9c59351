/*
 * Host side of a backstage page: caption, help id and activation state. It raises events for
 * activation, deactivation, teardown, help requests and button state, and can close the backstage.
 */
using System;

namespace torneTec.Common.FrameComponent {
	public interface IBackstageWindowSite {
		string Caption { get; set; }

		string? HelpID { get; set; }

		bool IsActive { get; }

		IBackstageWindow Window { get; }

		void Activate();

		event EventHandler<EventArgs> Activated;
		event EventHandler<EventArgs> Deactivating;
		event EventHandler<EventArgs> Destroying;

		void CloseBackstage();

		event EventHandler<HelpRequestedEventArgs> HelpRequested;
		event EventHandler<UpdateCommandStateEventArgs> UpdateButtonState;
	}
}

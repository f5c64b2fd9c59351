/*
 * Starts unhandled with no help id. Handlers set HelpID and Handled to answer a help request.
 */
using System;

namespace torneTec.Common.FrameComponent {
	public class HelpRequestedEventArgs : EventArgs {
		public bool Handled { get; set; }

		public string? HelpID { get; set; }

		public HelpRequestedEventArgs() {
			Handled = false;
			HelpID = null;
		}
	}
}

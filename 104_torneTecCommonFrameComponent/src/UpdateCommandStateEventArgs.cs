/*
 * Asks handlers whether a command is enabled or checked. Both answers start false until a handler
 * sets them.
 */
using System;

namespace torneTec.Common.FrameComponent {
	public class UpdateCommandStateEventArgs : EventArgs {
		public string CommandID { get; }
		
		public bool IsEnabled { get; set; }

		public bool IsChecked { get; set; }

		public UpdateCommandStateEventArgs(string commandId) {
			CommandID   = commandId;
			IsEnabled   = false;
			IsChecked   = false;
		}
	}
}

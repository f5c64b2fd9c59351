/*
 * Hands a newly created startup progress activity to handlers. Null activities are rejected.
 */
using System;

namespace torneTec.Common.FrameComponent {
	public class StartupActivityCreatedEventArgs : EventArgs {
		public torneTec.Common.ProgressWindow.IProgressActivity Activity { get; }
		
		public StartupActivityCreatedEventArgs(torneTec.Common.ProgressWindow.IProgressActivity activity) {
			Activity = activity ?? throw new ArgumentNullException(nameof(activity));
		}
	}
}

/*
 * Tells handlers why a shutdown did not finish, as a StoppedShutdownReason.
 */
using System;

namespace torneTec.Common.FrameComponent {
	public class StoppedShutdownEventArgs : EventArgs {
		public StoppedShutdownReason Reason { get; }
		
		public StoppedShutdownEventArgs(StoppedShutdownReason reason) {
			Reason = reason;
		}
	}
}

/*
 * Reasons a shutdown ended early. Values count from zero in declaration order, so inserting a
 * member shifts all later values.
 */
namespace torneTec.Common.FrameComponent {
	public enum StoppedShutdownReason {
		ShutdownRequestCanceled,
		SaveDocumentsCanceled,
		CloseDocumentsCanceled,
		StartShutdownCanceled,
		// Names the frame (NXFrame) uses.
		ShutdownNotStopped,
		StoppedByComponent,
		StoppedByDocumentSaveFailure,
		StopSaving,
		CanceledByUser
	}
}

namespace torneTec.Common.FrameComponent {
	/// <summary>
	/// The shutdown stage that stopped the shutdown.
	/// </summary>
	public enum StoppedShutdownReason {
		ShutdownRequestCanceled,
		SaveDocumentsCanceled,
		CloseDocumentsCanceled,
		StartShutdownCanceled
	}
}

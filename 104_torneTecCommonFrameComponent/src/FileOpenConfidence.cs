namespace torneTec.Common.FrameComponent {
	/// <summary>
	/// How well a document type can open a file.
	/// </summary>
	public enum FileOpenConfidence {
		NoOpen,
		OpenForeign,
		OpenNative,
		AlreadyOpen,
		// Names the frame (NXFrame) uses.
		Unlikely,
		Medium,
		Good,
		Maximum
	}
}

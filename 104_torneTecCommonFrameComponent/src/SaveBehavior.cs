namespace torneTec.Common.FrameComponent {
	/// <summary>
	/// How unsaved changes are treated on close or shutdown.
	/// </summary>
	public enum SaveBehavior {
		PromptSaveChanges,
		SaveChanges,
		SilentlySaveChanges,
		NoSaveChanges
	}
}

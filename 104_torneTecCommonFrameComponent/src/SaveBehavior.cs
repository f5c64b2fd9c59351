namespace torneTec.Common.FrameComponent {
	/// <summary>
	/// How unsaved changes are treated on close or shutdown.
	/// </summary>
	public enum SaveBehavior {
		PromptSaveChanges,
		SaveChanges,
		SilentlySaveChanges,
		NoSaveChanges,
		// Names the frame (NXFrame) uses. SaveNone: the AUTOSAR compare viewer.
		PromptToSave,
		PromptWhenUnsaved,
		DiscardChanges,
		None,
		Nothing,
		SaveNone,
		// The AUTOSAR compare command line quits without saving under this name.
		NoSave = NoSaveChanges
	}
}

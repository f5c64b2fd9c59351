/*
 * Reasons carried by ActiveViewSetChangedEventArgs. The implicit values run from Activated at 0
 * through ReplaceAllFinished at 15.
 */
namespace torneTec.Common.FrameComponent {
	public enum ViewSetStateChangeReason {
		Activated,
		Deactivating,
		Saved,
		Reset,
		ResetFinished,
		Deleted,
		ResetAll,
		ResetAllFinished,
		// Names the frame (NXFrame) uses.
		Unspecified,
		UserSelection,
		SaveViewSet,
		DeleteViewSet,
		ResetViewSet,
		ResetViewSetFinished,
		ReplaceAll,
		ReplaceAllFinished
	}
}

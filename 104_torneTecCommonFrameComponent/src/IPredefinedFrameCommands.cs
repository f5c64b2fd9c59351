/*
 * Fixed set of nine host commands: print preview, print, close, save as, save, delete, paste, copy
 * and cut.
 */
namespace torneTec.Common.FrameComponent {
    public interface IPredefinedFrameCommands {
		IFrameCommand DocumentPrintPreview { get; }
		IFrameCommand DocumentPrint { get; }
		IFrameCommand DocumentClose { get; }
		IFrameCommand DocumentSaveAs { get; }
		IFrameCommand DocumentSave { get; }
		IFrameCommand EditDelete { get; }
		IFrameCommand EditPaste { get; }
		IFrameCommand EditCopy { get; }
		IFrameCommand EditCut { get; }
	}
}

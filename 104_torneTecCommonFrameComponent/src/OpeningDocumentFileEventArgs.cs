/*
 * Cancelable notice before a file opens. Handlers may keep the file out of recent files, which is
 * on by default, and adjust a fresh DocumentWindowSettings.
 */
using System.ComponentModel;

namespace torneTec.Common.FrameComponent {
	public class OpeningDocumentFileEventArgs : System.ComponentModel.CancelEventArgs {
		public string FileName { get; }

		public bool AddToRecentFiles { get; set; } = true;

		public DocumentWindowSettings WindowSettings { get; } = new();

		public OpeningDocumentFileEventArgs(string fileName) {
			FileName = fileName ?? throw new System.ArgumentNullException(nameof(fileName));
		}
	}
}

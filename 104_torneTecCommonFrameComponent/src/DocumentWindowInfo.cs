/*
 * Bundles the per-file arguments of OpenDocument for IDocumentType.OpenDocuments. Every field
 * defaults to null or false.
 */
namespace torneTec.Common.FrameComponent {
	public class DocumentWindowInfo {
		public string? FileName { get; set; } = null;
		public bool AddToRecentFiles { get; set; } = false;
		public DocumentWindowSettings? Settings { get; set; } = null;

		public DocumentWindowInfo() {
		}
	}
}

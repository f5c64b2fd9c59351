/*
 * A registered document kind, from CreateUserInterfaceEventArgs.CreateDocumentType. It holds file
 * extensions and a filter, capability flags, and factories for new or opened document windows.
 */
using System;
using System.Collections.Generic;

namespace torneTec.Common.FrameComponent {
	public interface IDocumentType : IIconHolder {
		string UnsavedDocumentTitle { get; set; }

		string[] FileExtensions { get; set; }
		
		string FileFilter { get; set; }

		IFrameCommand NewCommand { get; }

		bool CanBeCreated { get; set; }
		bool CanBeOpened { get; set; }
		bool CanBeClosed { get; set; }
		bool CanBeSaved { get; set; }
		bool CanBeSavedAs { get; set; }
		bool CanBePrinted { get; set; }

		/// <summary>
		/// Write-only hook that rates a file name with a FileOpenConfidence value.
		/// </summary>
		Func<string, FileOpenConfidence>? TestFileType { set; }

		IDocumentWindow NewDocument(DocumentWindowSettings? settings = null);

		/// <summary>
		/// Unlike NewDocument, OpenDocument's result is nullable. OpenDocuments takes one
		/// DocumentWindowInfo per file.
		/// </summary>
		IDocumentWindow? OpenDocument(
			string fileName,
			bool addToRecentFiles = false,
			DocumentWindowSettings? settings = null);
		IEnumerable<IDocumentWindow> OpenDocuments(IEnumerable<DocumentWindowInfo> documentWindowInfo);

		string ShowSaveDialog(string? initialFileName = null, string? title = null);

		/// <summary>
		/// Document windows are described either by a Type or by the write-only
		/// CreateDocumentWindow factory.
		/// </summary>
		Type DocumentWindowType { get; set; }
		Func<IDocumentWindow>? CreateDocumentWindow { set; }

		event EventHandler<OpeningDocumentFileEventArgs> OpeningDocumentFile;
	}
}

/*
 * Host side of a document window. It adds modification and read-only state, save and print flags,
 * a document key, placement and file name, and load and deactivation events. It also offers a save
 * dialog whose result may be null.
 */
using System;

using System.Windows;

namespace torneTec.Common.FrameComponent {
	public interface IDocumentWindowSite : IWindowSite, IFrameCommandManager, IIconHolder {

		bool IsModified { get; set; }
		bool IsReadOnly { get; set; }

		bool IsDocumentActive { get; }

		bool CanBeSaved { get; set; }
		bool CanBeSavedAs { get; set; }
		bool CanBePrinted { get; set; }

		string DocumentKey { get; set; }

		string Placement { get; set; }

		string FileName { get; set; }
		Func<string, bool>? TestFileName { set; }

		IDocumentWindow Window { get; }

		event EventHandler<EventArgs> Loaded;
		event EventHandler<EventArgs> DeactivatingDocument;

		string? ShowSaveDialog(string? initialFileName = null, string? title = null);

		void DestroyWindow();
	}
}

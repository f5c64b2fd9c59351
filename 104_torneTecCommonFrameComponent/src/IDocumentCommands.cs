/*
 * Document commands of the application, each paired with a Can check. Creation is per document
 * type id. Recent files are addressed by index, with a settable maximum count and a change event.
 */
using System;

namespace torneTec.Common.FrameComponent {
	public interface IDocumentCommands {
		void CreateNew(string documentTypeId);
		bool CanCreateNew(string documentTypeId);

		void Open();
		bool CanOpen();
		void Save();
		bool CanSave();

		void SaveAs();
		bool CanSaveAs();
		void SaveAll();
		bool CanSaveAll();

		void Close();
		bool CanClose();
		void CloseAll();
		bool CanCloseAll();

		void Print();
		bool CanPrint();
		void PrintPreview();
		bool CanPrintPreview();
		void PrintSetup();
		bool CanPrintSetup();

		string[] RecentFiles { get; }
		int MaximalNumberOfRecentFiles { get; set; }
		void OpenRecentFile(int index);
		bool CanOpenRecentFile(int index);
		event EventHandler<EventArgs> RecentFilesChanged;
	}
}

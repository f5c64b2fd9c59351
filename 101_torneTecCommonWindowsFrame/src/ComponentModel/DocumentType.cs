/*
 * Represents one kind of document the frame can create, open and save, keyed by the ID of its
 * "new" command. NewDocument and OpenDocument both build a window through CreateWindow, hand it to
 * the window manager to get a view model, then raise Loaded on it. OpenDocument reuses a window
 * already showing the same file. OpenDocumentFile lets OpeningDocumentFile subscribers adjust or
 * cancel the open before it delegates to OpenDocument. GetFileOpenConfidence rates a file name by
 * a custom test or by its extension.
 */
namespace torneTec.Common.Windows.Frame.ComponentModel
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows;
    using System.Windows.Media;
    using torneTec.Common.FrameComponent;
    using torneTec.Common.Windows.Frame.Utilities;
    using torneTec.Common.Windows.Frame.ViewModels;

    internal class DocumentType : IDocumentType, IIconHolder
    {
        /// <summary>
        /// Shared command manager: it supplies the new command and stores and looks up this type's
        /// icons under that command's ID.
        /// </summary>
        private readonly FrameCommandManager commander;
        private readonly IStandardDialogs standardDialogs;
        private readonly IFrameCommand newCommand;
        /// <summary>
        /// Numbers untitled captions. It only grows for the life of this instance, so closing an
        /// untitled document does not free its number.
        /// </summary>
        private int documentCount = 0;

        internal DocumentType(IWindowManager windowManager, FrameCommandManager commander, IStandardDialogs standardDialogs, string documentTypeId)
        {
            Guard.NotNull(windowManager, nameof(windowManager));
            Guard.NotNull(commander, nameof(commander));
            Guard.NotNull(standardDialogs, nameof(standardDialogs));
            Guard.NotEmpty(documentTypeId, nameof(documentTypeId));

            this.WindowManager = windowManager;
            this.commander = commander;
            this.standardDialogs = standardDialogs;
            // GetCommand creates the command if it is absent and marks it as component-defined.
            // Its CommandID then serves as DocumentTypeId and as the icon key.
            this.newCommand = commander.GetCommand(documentTypeId);

            this.CanBeCreated = true;
            this.CanBeOpened = true;
            this.CanBeClosed = true;

            this.CanBeSaved = true;
            this.CanBeSavedAs = true;
            // Every capability defaults to on except printing.
            this.CanBePrinted = false;
        }

        public event EventHandler<OpeningDocumentFileEventArgs> OpeningDocumentFile;

        public string UnsavedDocumentTitle { get; set; }

        public string[] FileExtensions { get; set; }

        public string FileFilter { get; set; } = null;

        public IFrameCommand NewCommand => newCommand;

        public bool CanBeCreated { get; set; }

        public bool CanBeOpened { get; set; }

        public bool CanBeClosed { get; set; }

        public bool CanBeSaved { get; set; }

        public bool CanBeSavedAs { get; set; }

        public bool CanBePrinted { get; set; }

        /// <summary>
        /// When set, this test replaces the extension check in GetFileOpenConfidence entirely, even
        /// for files whose extension would match.
        /// </summary>
        public Func<string, FileOpenConfidence> TestFileType { private get; set; }

        public Type DocumentWindowType { get; set; }

        /// <summary>
        /// Takes precedence over DocumentWindowType in CreateWindow.
        /// </summary>
        public Func<IDocumentWindow> CreateDocumentWindow { private get; set; }

        internal string DocumentTypeId => newCommand.CommandID;

        internal IWindowManager WindowManager { get; }

        internal ImageSource Icon => commander.TryGetIcon(this.newCommand.CommandID);

        internal ImageSource LargeIcon => commander.TryGetLargeIcon(this.newCommand.CommandID);

        public IDocumentWindow NewDocument(DocumentWindowSettings settings = null)
        {
            IDocumentWindow documentWindow = null;
            IDocumentWindow window = CreateWindow();
            if (window != null)
            {
                // The null callback means no file is read for a new document.
                DocumentWindowViewModel viewModel = WindowManager.CreateDocumentWindow(window, settings, this, null);
                if (viewModel != null)
                {
                    // Only an empty caption is numbered, and the counter only advances when a
                    // number is used. With UnsavedDocumentTitle "Untitled", the first such window
                    // becomes "Untitled1" and the next "Untitled2"; no separator is inserted.
                    if (string.IsNullOrEmpty(viewModel.Caption) && !string.IsNullOrEmpty(UnsavedDocumentTitle))
                    {
                        documentCount += 1;
                        viewModel.Caption = UnsavedDocumentTitle + documentCount.ToString();
                    }

                    documentWindow = viewModel.DocumentWindow;
                    // The caption is assigned before RaiseLoaded, so Loaded handlers already see
                    // the final caption.
                    viewModel.RaiseLoaded();
                }
            }

            return documentWindow;
        }

        public IDocumentWindow OpenDocument(string fileName, bool addToRecentFiles = false, DocumentWindowSettings settings = null)
        {
            Guard.NotEmpty(fileName, nameof(fileName));

            IDocumentWindow documentWindow = null;

            // Check if document is already open.
            DocumentWindowViewModel viewModel = WindowManager.FindOpenDocument(this, fileName);
            // The lookup is scoped to this document type, so the same file open under another type
            // does not count as a match.
            if (viewModel != null)
            {
                // Document is already open, simply activate it.
                if (addToRecentFiles)
                {
                    // Add to recent documents if open is called for already open file.
                    // This makes the recent document list better corresponding to the document user works with.
                    WindowManager.AddRecentFile(fileName);
                }

                // The existing window is only activated; its content is not reread from disk.
                viewModel.Activate();
                documentWindow = viewModel.DocumentWindow;
            }
            else
            {
                // Document is not open yet, create a new document window.
                IDocumentWindow window = CreateWindow();
                if (window != null)
                {
                    viewModel = WindowManager.CreateDocumentWindow(
                        window,
                        settings,
                        this,
                        (vm) =>
                        {
                            // The callback's result reports whether reading succeeded. The file
                            // goes into recent files only after a successful read.
                            if (vm.ReadDocumentFile(fileName))
                            {
                                if (addToRecentFiles)
                                {
                                    WindowManager.AddRecentFile(fileName);
                                }

                                return true;
                            }

                            return false;
                        });

                    // A null view model leaves documentWindow null, so callers receive null rather
                    // than an exception.
                    if (viewModel != null)
                    {
                        documentWindow = viewModel.DocumentWindow;
                        viewModel.RaiseLoaded();
                    }
                }
            }

            return documentWindow;
        }

        public IEnumerable<IDocumentWindow> OpenDocuments(IEnumerable<DocumentWindowInfo> documentWindowInfo)
        {
            var documentWindows = new List<IDocumentWindow>();

            // An empty sequence skips BeginUpdate/EndUpdate entirely. Otherwise the sequence is
            // enumerated once here and again by the loop.
            if (documentWindowInfo.Any())
            {
                WindowManager.BeginUpdate();
                // The finally block ensures EndUpdate runs even when OpenDocument throws, for
                // example when CreateWindow rethrows.
                try
                {
                    foreach (DocumentWindowInfo info in documentWindowInfo)
                    {
                        // Create new window with content
                        IDocumentWindow documentWindow = OpenDocument(info.FileName, info.AddToRecentFiles, info.Settings);

                        // Results stay one-to-one with the input in order, including null entries
                        // for windows that could not be created.
                        documentWindows.Add(documentWindow);
                    }
                }
                finally
                {
                    WindowManager.EndUpdate();
                }
            }

            return documentWindows;
        }

        public string ShowSaveDialog(string initialFileName = null, string title = null)
        {
            // Prefers the active tool window's root element and falls back to the active
            // document's; both may be null, in which case null is passed as the parent.
            UIElement parent = this.WindowManager.ActiveWindow?.RootElement ?? this.WindowManager.ActiveDocument?.RootElement;
            return this.standardDialogs.ShowSaveDialog(parent, initialFileName, title, this);
        }

        void IIconHolder.AddIcon(object image)
        {
            // Stores the image under the new command's ID, the same key Icon and LargeIcon read.
            this.commander.AddBitmap(this.newCommand.CommandID, image);
        }

        internal FileOpenConfidence GetFileOpenConfidence(string fileName)
        {
            // A null or empty name is rated Unlikely without consulting TestFileType.
            if (!string.IsNullOrEmpty(fileName))
            {
                if (TestFileType != null)
                {
                    return TestFileType(fileName);
                }

                if (FileExtensions != null)
                {
                    string fileExtension;
                    try
                    {
                        // Path.GetExtension keeps the dot, so FileExtensions entries must include
                        // it. For example, "report.TXT" yields ".TXT", which matches ".txt"
                        // ignoring case and gives Good.
                        fileExtension = Path.GetExtension(fileName);
                    }
                    catch (ArgumentException)
                    {
                        // GetExtension throws ArgumentException for names with invalid path
                        // characters; such names are rated Unlikely.
                        return FileOpenConfidence.Unlikely;
                    }

                    if (FileExtensions.Any((extension) => fileExtension.Equals(extension, StringComparison.InvariantCultureIgnoreCase)))
                    {
                        return FileOpenConfidence.Good;
                    }
                }
            }

            return FileOpenConfidence.Unlikely;
        }

        internal void OpenDocumentFile(string fileName)
        {
            Guard.NotEmpty(fileName, nameof(fileName));

            // Without subscribers, the file is always added to recent files.
            bool addToRecentFiles = true;
            DocumentWindowSettings windowSettings = null;
            EventHandler<OpeningDocumentFileEventArgs> handler = OpeningDocumentFile;
            if (handler != null)
            {
                // Document is about to be opened, give client chance to intervene.
                var args = new OpeningDocumentFileEventArgs(fileName);
                handler(this, args);

                // These values are read before Cancel is checked, so a handler can cancel loading
                // and still have the file listed in recent files.
                addToRecentFiles = args.AddToRecentFiles;
                windowSettings = args.WindowSettings;

                if (args.Cancel)
                {
                    // Document is not loaded.
                    if (addToRecentFiles)
                    {
                        WindowManager.AddRecentFile(fileName);
                    }

                    return;
                }
            }

            // This path always passes non-null settings, unlike NewDocument's default of null.
            OpenDocument(fileName, addToRecentFiles, windowSettings ?? new DocumentWindowSettings());
        }

        private IDocumentWindow CreateWindow()
        {
            IDocumentWindow window = null;
            try
            {
                // The factory delegate wins over DocumentWindowType. If neither is set, window
                // stays null and the error path below runs.
                if (CreateDocumentWindow != null)
                {
                    window = CreateDocumentWindow();
                }
                else if (DocumentWindowType != null)
                {
                    // Activator needs a parameterless constructor. The "as" cast yields null when
                    // the type does not implement IDocumentWindow, which then fails the check
                    // below.
                    window = Activator.CreateInstance(DocumentWindowType) as IDocumentWindow;
                }

                if (window == null)
                {
                    Log.Error("Cannot create window for document type: " + DocumentTypeId);
                }

                // A window without WindowContent is rejected just like a missing window. In the
                // null case the failure is logged twice: once above and once in the catch.
                if (window == null || window.WindowContent == null)
                {
                    throw new InvalidOperationException("Document window has to set WindowContent");
                }
            }
            catch (Exception e)
            {
                Log.Exception("Cannot create window for document type: " + DocumentTypeId, e);
                // The rethrow keeps the original stack. NewDocument and OpenDocument do not catch
                // it, so it reaches their callers.
                throw;
            }

            return window;
        }
    }
}

using System;
using torneTec.AutosarCompare.Core.Undo;
using torneTec.Common.FrameComponent;
using torneTec.Common.UndoService;
using UndoManager = torneTec.AutosarCompare.Core.Undo.UndoManager;

namespace torneTec.AutosarCompare.UICore
{
    /// <summary>
    /// Represents a UI document manager window.
    /// </summary>
    public abstract class DocumentWindow : IDocumentWindow
    {
        /// <summary>
        /// Undo starts enabled, so OnActivated activates the stack unless a subclass turns undo
        /// off.
        /// </summary>
        private bool isUndoAvailable = true;

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentWindow"/> class.
        /// </summary>
        protected DocumentWindow()
        {
            // Each document window owns its own stack from the shared manager; BeforeClose
            // disposes it.
            UndoStack = UndoManager.Instance.CreateStack();
        }

        /// <summary>
        /// Constructs the user interface contents of the document window.
        /// </summary>
        public abstract System.Windows.UIElement Content { get; }

        /// <summary>
        /// Gets the instance that represents the keyboard context of the window.
        /// </summary>
        public abstract IKeyboardContext KeyboardContext { get; protected set; }

        /// <summary>
        /// Gets the content of the window.
        /// </summary>
        object IWindow.WindowContent
        {
            get { return Content; }
        }

        /// <summary>
        /// Gets the site in which the document window operates.
        /// </summary>
        protected IDocumentWindowSite Site { get; private set; }

        /// <summary>
        /// Gets a flag indicating whether the window is active.
        /// </summary>
        public bool IsActive => Site.IsActive;

        /// <summary>
        /// Gets a flag indicating whether the document is active.
        /// </summary>
        public bool IsDocumentActive => Site.IsDocumentActive;

        /// <summary>
        /// Gets the command bindings of the document window.
        /// </summary>
        public FrameCommandBindings Commands { get; } = new FrameCommandBindings();

        /// <summary>
        /// Gets the <see cref="IUndoStack"/> of the document window.
        /// </summary>
        public IUndoStack UndoStack { get; }

        /// <summary>
        /// Gets or sets whether undo operations will be set up.
        /// </summary>
        /// <remarks>
        /// The property is supposed to be set together with <see cref="IDocumentWindow.SetSite"/>.
        /// </remarks>
        protected bool IsUndoAvailable
        {
            get
            {
                return isUndoAvailable;
            }
            set
            {
                if (isUndoAvailable == value)
                {
                    return;
                }

                isUndoAvailable = value;
                // Enabling activates the stack only while the document is active; otherwise
                // OnActivated does it later. Disabling deactivates at once. Setting true reads
                // IsDocumentActive, so Site must already be set.
                if (isUndoAvailable)
                {
                    if (IsDocumentActive)
                    {
                        UndoStack.IsActive = true;
                    }
                }
                else if (UndoStack.IsActive)
                {
                    UndoStack.IsActive = false;
                }
            }
        }

        /// <summary>
        /// Activates the document window.
        /// </summary>
        public void Activate()
        {
            // Site is assigned only in SetSite; this method, the event accessors and the IsActive
            // flags need SetSite to have run first.
            Site.Activate();
        }

        /// <summary>
        /// Occurs when the document window is activated.
        /// </summary>
        public event EventHandler<EventArgs> Activated
        {
            add { Site.Activated += value; }
            remove { Site.Activated -= value; }
        }

        /// <summary>
        /// Occurs when the document window is deactivated.
        /// </summary>
        public event EventHandler<EventArgs> Deactivating
        {
            add { Site.Deactivating += value; }
            remove { Site.Deactivating -= value; }
        }

        /// <summary>
        /// Occurs when the document of the current <see cref="IWindow"/> is deactivated. Deactivating the document does not imply
        /// closing the <see cref="IWindow"/>.
        /// </summary>
        public event EventHandler<EventArgs> DeactivatingDocument
        {
            add { Site.DeactivatingDocument += value; }
            remove { Site.DeactivatingDocument -= value; }
        }

        /// <summary>
        /// Sets the site in which the document window object will be put in.
        /// </summary>
        /// <param name="site">The document window site which should now be used.</param>
        public virtual void SetSite(IDocumentWindowSite site)
        {
            // Stored first because Initialize and the forwarded events rely on Site.
            Site = site;

            // close window with document window command
            var closeCommand = new FrameCommandBinding(site.PredefinedCommands.DocumentClose);
            // Closing through the document-close command runs BeforeClose, which destroys the
            // window and disposes the undo stack.
            closeCommand.Executed += (sender, args) => BeforeClose();
            // Each call to SetSite adds another close binding and another set of site handlers.
            Commands.Add(closeCommand);

            site.Activated += (sender, e) => OnActivated();
            site.Deactivating += (sender, e) => BeforeDeactivated();
            site.DeactivatingDocument += (sender, e) => BeforeDocumentDeactivated();

            // Runs last so subclasses find Site, Commands and the handlers already in place.
            Initialize();
        }

        /// <summary>
        /// Initializes the document window.
        /// </summary>
        /// <remarks>
        /// The method is supposed to be called when the document window is created.
        /// </remarks>
        protected abstract void Initialize();

        /// <summary>
        /// This method is supposed to be called directly after the document window has been activated.
        /// </summary>
        protected virtual void OnActivated()
        {
            // The stack is switched off on document deactivation, not on window deactivation.
            if (IsUndoAvailable)
            {
                UndoStack.IsActive = true;
            }
        }

        /// <summary>
        /// Hook with no default behaviour; runs when the site raises Deactivating.
        /// </summary>
        protected virtual void BeforeDeactivated()
        {
        }

        /// <summary>
        /// This method is supposed to be called directly before the document window is getting deactivated.
        /// </summary>
        protected virtual void BeforeDocumentDeactivated()
        {
            // Runs regardless of IsUndoAvailable, so the stack is always inactive once the
            // document deactivates.
            UndoStack.IsActive = false;
        }

        /// <summary>
        /// This method is supposed to be called directly before the document window is closing.
        /// </summary>
        protected virtual void BeforeClose()
        {
            Site.DestroyWindow();
            UndoStack?.Dispose();
        }

        /// <summary>
        /// Reads the content of a document file.
        /// </summary>
        /// <returns><c>true</c> if successful; <c>false</c> otherwise.</returns>
        public virtual bool ReadDocumentFile(string fileName)
        {
            // The default accepts any file name without reading it; windows that load documents
            // override this.
            return true;
        }

        /// <summary>
        /// Saves the changes that have been made in the <see cref="IDocumentWindow" />.
        /// </summary>
        /// <param name="saveBehavior">The <see cref="SaveBehavior"/> for saving the document.</param>
        /// <returns>
        /// <c>true</c> if the changes have been saved successfully or if there were no changes; otherwise <c>false</c>.
        /// </returns>
        /// <remarks>
        /// This method is called before saving the entire window layout and makes it possible to save the changes in the <see cref="IDocumentWindow" />
        /// before saving the layout.
        /// </remarks>
        public virtual bool SaveChanges(SaveBehavior saveBehavior)
        {
            // The default reports success, so windows without unsaved state never block saving the
            // layout.
            return true;
        }
    }
}

using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.ComparisonViewer.ViewModel;
using torneTec.Common.FrameComponent;
using System;
using System.ComponentModel;
using torneTec.AutosarCompare.Components.ComparisonViewer.View;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.DocumentWindow
{
    /// <summary>
    /// Base class of the comparison document window.
    /// </summary>
    public abstract class ComparisonDocumentWindow : UICore.DocumentWindow
    {
        /// <summary>
        /// Gets the ViewModel
        /// </summary>
        internal abstract ComparisonViewModel ViewModel { get; }

        /// <summary>
        /// Actually displayed content. (Gets the ComparisonView)
        /// </summary>
        public override System.Windows.UIElement Content => View;

        /// <inheritdoc />
        public override IKeyboardContext KeyboardContext { get;  protected set; }

        /// <summary>
        ///     Get the comparator component instance which created this object.
        /// </summary>
        internal IComparator Comparator { get; }

        /// <summary>
        /// Get the comparison view control.
        /// </summary>
        protected ComparisonView View
        {
            get
            {
                // The view is created lazily on first access, after the derived class has set its
                // view model.
                view ??= new ComparisonView()
                {
                    ViewModel = ViewModel,
                };
                return view;
            }
        }
        private ComparisonView view;

        /// <summary>
        ///     Create a  new instance of this class.
        /// </summary>
        /// <param name="comparator">Comparator of the comparator component.</param>
        /// <param name="undoRoot">Target of undo/redo</param>
        protected ComparisonDocumentWindow(IComparator comparator, IUndoRoot undoRoot)
        {
            Comparator = comparator;
            // The comparison object records its edits onto this window's undo stack.
            undoRoot.UndoStack = UndoStack;
        }
        /// <inheritdoc />
        /// <remarks>
        /// <para>Adds own commands.</para>
        /// </remarks>
        public override void SetSite(IDocumentWindowSite site)
        {
            base.SetSite(site);
            // Unsubscribed again in BeforeClose to avoid notifications from closed windows.
            Activated += ComparisonViewer.OnActiveWindowChanged;
        }

        /// <inheritdoc />
        /// <remarks>
        /// <para>Adds event handler to display the header as the page title.</para>
        /// </remarks>
        protected override void Initialize()
        {
            // Add header watcher to update page header,
            //  must be done in Initialize(), ComparisonViewModel isn't ready when SetSite() is called
            ViewModel.PropertyChanged += ViewModelOnPropertyChanged;
        }

        /// <inheritdoc />
        protected override void BeforeClose()
        {
            // Derived windows return early from their BeforeClose when the user cancels, so
            // reaching here means the close proceeds.
            base.BeforeClose();
            ComparisonViewer.CloseSession(this);
            Activated -= ComparisonViewer.OnActiveWindowChanged;
        }

        /// <summary>
        /// Take the caption from view model and write it to site.
        /// </summary>
        internal void RefreshSiteCaption()
        {
            // Called on file, read-only and dirty changes; all caption text comes from the view
            // model title.
            Site.Caption = ViewModel.GetTitle();
        }

        /// <summary>
        /// Set True if the compare is saved from ViewModel classes for correct closing (e.g. win reboot)
        /// </summary>
        internal bool SavingHandled { get; set; }
        
        /// <summary>
        /// Only properties that appear in the title trigger a refresh; others are ignored to avoid
        /// needless caption updates.
        /// </summary>
        private void ViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender is ComparisonViewModel && (
                    string.Equals(e.PropertyName, nameof(ComparisonViewModel.LeftFileName)) ||
                    string.Equals(e.PropertyName, nameof(ComparisonViewModel.RightFileName)) ||
                    string.Equals(e.PropertyName, nameof(ComparisonViewModel.IsLeftReadOnly)) ||
                    string.Equals(e.PropertyName, nameof(ComparisonViewModel.IsRightReadOnly)) ||
                    string.Equals(e.PropertyName, nameof(ComparisonViewModel.IsReadOnly))))
            {
                RefreshSiteCaption();
            }
        }
    }
}

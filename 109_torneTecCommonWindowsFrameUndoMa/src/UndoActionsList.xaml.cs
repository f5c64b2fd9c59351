/*
 * Hosts the popup list of undo or redo actions and passes mouse and selection events to its view
 * model. SetSite hooks the popup's Opened and Closed events, which fill and empty the items.
 * Hovering marks how many actions would run, and choosing an item runs that many and closes the
 * popup.
 */
using torneTec.Common.FrameComponent;
using torneTec.Common.UndoService;
using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace torneTec.Common.Windows.Frame.UndoManager
{
    /// <summary>
    /// Interaction logic for UndoActionsList.xaml
    /// </summary>
    internal partial class UndoActionsList : UserControl, IPopupButtonControl
    {
        readonly UndoActionsListViewModel viewModel;
        /// <summary>
        /// Null until SetSite runs; the handlers that close the popup rely on it having been set.
        /// </summary>
        IPopupButtonControlSite? site;

        internal UndoActionsList(IUndoUserCommands undoCommands, bool forRedo)
        {
            viewModel = new UndoActionsListViewModel(undoCommands, forRedo);
            InitializeComponent();
            this.DataContext = viewModel;
        }

        public void SetSite(IPopupButtonControlSite theSite)
        {
            site = theSite;
            site.Opened += this.OnPopupOpened;
            site.Closed += this.OnPopupClosed;
        }

        object IPopupButtonControl.PopupContent => this;

        void OnPopupOpened(object? sender, EventArgs eventArgs)
        {
            viewModel.OnPopupOpened();
        }

        void OnPopupClosed(object? sender, EventArgs eventArgs)
        {
            viewModel.OnPopupClosed();
        }

        private void OnActionListSelectionChanged(object sender, SelectionChangedEventArgs args)
        {
            int index = ActionList.SelectedIndex;
            // Choosing the item at index 2 sets ActiveCount to 3, so three actions run; an index
            // of -1 gives 0 and Execute does nothing.
            viewModel.ActiveCount = index + 1;
            viewModel.Execute();
            site!.ClosePopup();
        }

        void OnMouseDown(object sender, MouseButtonEventArgs args)
        {
            // Close the popup if an item was clicked
            site!.ClosePopup();
        }

        private void OnActionListItemMouseEnter(object sender, MouseEventArgs args)
        {
            // Hovering the item at index 4 marks items 0 to 4 as active; a source that is not a
            // list item leaves index at -1, so nothing is marked.
            int index = -1;
            if (args.Source is ListBoxItem item)
            {
                index = ActionList.ItemContainerGenerator.IndexFromContainer(item);
            }
            viewModel.ActiveCount = index + 1;
        }

        void OnActionListMouseLeave(object sender, MouseEventArgs args)
        {
            viewModel.ActiveCount = 0;
        }
    }
}

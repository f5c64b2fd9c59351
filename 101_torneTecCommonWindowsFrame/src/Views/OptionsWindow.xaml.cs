namespace torneTec.Common.Windows.Frame.Views
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;

    using torneTec.Common.OptionsPages;
    using torneTec.Common.Windows.Frame.Interop;
    using torneTec.Common.Windows.Frame.ViewModels;

    /// <summary>
    /// Interaction logic for OptionsWindow.xaml.
    /// </summary>
    internal partial class OptionsWindow : FrameWindow, IClosableDialog, IDisposable
    {
        private readonly OptionsDialogViewModel viewModel;
        private OptionsPageViewModel? selectedItem;

        private bool isDisposed;

        /// <summary>
        /// Initializes a new instance of the <see cref="OptionsWindow"/> class.
        /// </summary>
        /// <param name="applicationName">The name of the application.</param>
        /// <param name="pageInfos">The option pages and their associated data.</param>
        internal OptionsWindow(string applicationName, IEnumerable<Tuple<IOptionsPage, object?>> pageInfos)
        {
            this.viewModel = new OptionsDialogViewModel(pageInfos, this);

            this.InitializeComponent();

            this.Title = string.Format(Resource.OptionsWindowTitle, applicationName);

            this.DataContext = this.viewModel;
            // Destroy is tied to the Closed event, so it runs whether the dialog ends through OK,
            // Cancel or the system close button. Dispose has to be called separately.
            this.Closed += (sender, e) => this.viewModel.Destroy();
            // Loaded comes after the first layout, when the presentation source and its device
            // transform are available.
            this.Loaded += (sender, e) => this.CalculateMinimalSize();
        }

        /// <summary>
        /// Closes the dialog with the specified result.
        /// </summary>
        /// <param name="answer">true for a positive answer, false for a negative one.</param>
        void IClosableDialog.Close(bool answer)
        {
            this.DialogResult = answer;
            this.Close();
        }

        /// <inheritdoc/>
        public void Dispose()
        {
            if (!this.isDisposed)
            {
                if (this.viewModel != null)
                {
                    this.viewModel.Dispose();
                }

                // The selected page is disposed here as well as the view model.
                if (this.selectedItem != null)
                {
                    this.selectedItem.Dispose();
                }

                this.isDisposed = true;
            }
        }

        /// <inheritdoc/>
        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);

            // make the current window size the minimum window size
            // ----------------------------------------------------
            this.MinWidth = this.ActualWidth;
            // SizeToContent sizes the window to its content first, so at this point the actual
            // size is the content-fitted size, and that becomes the minimum.
            this.MinHeight = this.ActualHeight;

            // avoid automatic resizing when list scrolls
            // ------------------------------------------
            this.SizeToContent = SizeToContent.Manual;

            // let panes presenter stretch to fill the current window
            // ------------------------------------------------------
            this.PanesPresenter.Width = double.NaN;
            // NaN means Auto. The presenter then follows the window size instead of keeping its
            // measured fixed size.
            this.PanesPresenter.Height = double.NaN;
        }

        /// <inheritdoc/>
        protected override void OpenHelp()
        {
            this.viewModel.HelpCommand.Execute(null);
        }

        /// <inheritdoc/>
        protected override void AdaptWindowStyle(IntPtr hwnd)
        {
            base.AdaptWindowStyle(hwnd);

            // hide minimize box of the window
            // -------------------------------
            NativeMethods.RemoveMinimizeBox(hwnd);
        }

        private void CalculateMinimalSize()
        {
            var source = PresentationSource.FromVisual(this);
            // Without a presentation source, for example before the window is shown, the minimal
            // size is simply not computed.
            if (source?.CompositionTarget is System.Windows.Media.CompositionTarget transform)
            {
                var matrix = transform.TransformFromDevice;
                // Device pixels are converted to device-independent units. For example, at 150%
                // scaling 300 pixels become 200 units.
                this.viewModel.CalculateMinimalSize(pixels => matrix.Transform(pixels));
            }
        }

        private void OnPageListSelectionChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // A null tracked item means nothing has been selected yet, so the first change counts
            // as internal and is only recorded.
            if (this.selectedItem != null)
            {
                var treeview = sender as TreeView;
                // Reselecting the current item only returns focus to the tree.
                if (e.NewValue == this.selectedItem)
                {
                    treeview.Focus();
                }

                // When the view model forbids leaving the current page, the old item is reselected
                // instead of the new one being taken.
                if (this.viewModel.CanChangeSelection)
                {
                    var itemToBeSelected = treeview.SelectedItem as OptionsPageViewModel;
                    this.viewModel.SelectedPage = itemToBeSelected;
                    this.selectedItem = itemToBeSelected;
                }
                else
                {
                    // The handler removes itself on the first layout pass, so the reselection
                    // happens only once.
                    EventHandler? eventHandler = null;
                    eventHandler = (a, b) =>
                        {
                            treeview.LayoutUpdated -= eventHandler;
                            this.selectedItem.IsItemSelected = true;
                        };

                    // the setter of the IsSelected property was called by WPF within LayoutUpdated event.
                    // therefore we postpone setting this to true until the current layout update is finished.
                    treeview.LayoutUpdated += eventHandler;
                }
            }
            else
            {
                // selection was done internally
                this.selectedItem = e.NewValue as OptionsPageViewModel;
            }
        }
    }
}

namespace torneTec.Common.Windows.Frame.Views
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Interop;

    using torneTec.Common.Windows.Frame.Environment;
    using torneTec.Common.Windows.Frame.Interop;
    using torneTec.Common.Windows.Frame.Utilities;
    using torneTec.Common.Windows.Frame.ViewModels;

    /// <summary>
    /// Interaction logic for NewViewSetWindow.xaml.
    /// </summary>
    internal partial class NewViewSetWindow : FrameWindow, IClosableDialog, IDisposable
    {
        private readonly NewViewSetDialogViewModel viewModel;
        private readonly IMessageHandler messageHandler;

        private bool isDisposed;

        /// <summary>
        /// Initializes a new instance of the <see cref="NewViewSetWindow"/> class.
        /// </summary>
        /// <param name="activeViewSetName">The name of the currently active view set.</param>
        /// <param name="viewSetNames">The names of all existing view sets.</param>
        /// <param name="helpProvider">Provider for help topics.</param>
        /// <param name="messageHandler">Handler for messages.</param>
        internal NewViewSetWindow(
            string activeViewSetName,
            IReadOnlyList<string> viewSetNames,
            IHelpProvider helpProvider,
            IMessageHandler messageHandler)
        {
            // Checked first, so a missing handler fails before the view model is built.
            Guard.NotNull(messageHandler, nameof(messageHandler));

            this.messageHandler = messageHandler;

            // The view model gets the active name and all existing names, the window as the
            // closable dialog, and ShowMessage as its message callback.
            this.viewModel = new NewViewSetDialogViewModel(
                activeViewSetName,
                viewSetNames,
                this,
                helpProvider,
                this.ShowMessage);

            // Named XAML elements such as NameTextBox exist only after this call.
            this.InitializeComponent();

            this.DataContext = this.viewModel;

            // select text after control has been rendered
            this.ContentRendered += this.OnContentRendered;
        }

        /// <summary>
        /// Gets the name of the view set that was specified by the user.
        /// </summary>
        internal string ViewSetName
        {
            get
            {
                return this.viewModel.Name;
            }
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
            // Repeated calls are no-ops after the first.
            if (!this.isDisposed)
            {
                if (this.viewModel != null)
                {
                    this.viewModel.Dispose();
                }

                this.isDisposed = true;
            }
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

            // disable minimize and maximize commands
            // --------------------------------------
            NativeMethods.RemoveMinimizeAndMaximizeBox(hwnd);
        }

        private void OnContentRendered(object? sender, EventArgs eventArgs)
        {
            this.NameTextBox.SelectAll();
            // The handler runs once; further ContentRendered events do not reselect the text.
            this.ContentRendered -= this.OnContentRendered;
        }

        /// <summary>
        /// A null message is ignored. The owner handle is read on each call because it is zero
        /// until the native window exists.
        /// </summary>
        private void ShowMessage(IMessageInfo? message)
        {
            if (message != null)
            {
                var windowHandle = new WindowInteropHelper(this).Handle;
                this.messageHandler.Display(windowHandle, message);
            }
        }
    }
}

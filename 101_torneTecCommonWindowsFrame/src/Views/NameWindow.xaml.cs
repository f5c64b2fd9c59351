namespace torneTec.Common.Windows.Frame.Views
{
    using System;
    using System.Windows;
    using System.Windows.Interop;

    using torneTec.Common.Windows.Frame.Environment;
    using torneTec.Common.Windows.Frame.Interop;
    using torneTec.Common.Windows.Frame.Utilities;
    using torneTec.Common.Windows.Frame.ViewModels;

    /// <summary>
    /// Interaction logic for NameWindow.xaml.
    /// </summary>
    internal partial class NameWindow : FrameWindow, IClosableDialog, IDisposable
    {
        private readonly NameDialogViewModel viewModel;
        private readonly IMessageHandler messageHandler;

        private bool isDisposed;

        /// <summary>
        /// Initializes a new instance of the <see cref="NameWindow"/> class.
        /// </summary>
        /// <param name="windowTitle">The title of the window.</param>
        /// <param name="prompt">The prompt message.</param>
        /// <param name="initialName">The name that is edited.</param>
        /// <param name="validateName">Callback to validate the entered name.</param>
        /// <param name="helpProvider">Provider for help topics.</param>
        /// <param name="helpId">The id of the associated help topic.</param>
        /// <param name="messageHandler">The message handler.</param>
        internal NameWindow(
            string windowTitle,
            string prompt,
            string initialName,
            Func<string, IMessageInfo> validateName,
            IHelpProvider helpProvider,
            string helpId,
            IMessageHandler messageHandler)
        {
            // Fails before any view model or XAML work, so a missing handler never leaves a
            // half-built window whose messages cannot be shown.
            Guard.NotNull(messageHandler, nameof(messageHandler));

            this.messageHandler = messageHandler;

            // The window passes itself as the dialog the view model closes and hands over
            // ShowMessage as its message sink. The initial name is set here, before the data
            // context is assigned.
            this.viewModel = new NameDialogViewModel(validateName, this, helpProvider, helpId, this.ShowMessage)
            {
                Name = initialName
            };

            // InitializeComponent must run before PromptText and NameTextBox are used, because
            // those fields are only set when the XAML is loaded.
            this.InitializeComponent();

            this.DataContext = this.viewModel;

            this.Title = windowTitle;
            this.PromptText.Text = prompt;

            // select text after control has been rendered
            this.ContentRendered += this.OnContentRendered;
        }

        /// <summary>
        /// Gets the name that was specified by the user.
        /// </summary>
        internal string Answer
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
            // The guard makes repeated Dispose calls harmless, so the view model is disposed at
            // most once.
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
            // Unsubscribing keeps the select-all to the first render only. Later re-renders then
            // leave the user's caret and selection alone.
            this.ContentRendered -= this.OnContentRendered;
        }

        /// <summary>
        /// Null means there is nothing to report, so nothing is shown. The handle is read on each
        /// call because the native window only exists once the source is initialized.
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

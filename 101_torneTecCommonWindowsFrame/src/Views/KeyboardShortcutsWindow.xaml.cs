using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Interop;
using torneTec.Common.Windows.Frame.Utilities;
using torneTec.Common.Windows.Frame.ViewModels;
using System;
using System.Collections.Generic;

namespace torneTec.Common.Windows.Frame.Views
{
    /// <summary>
    /// <c>KeyboardShortcutsWindow.xaml</c> の相互作用ロジック
    /// </summary>
    internal partial class KeyboardShortcutsWindow : FrameWindow, IDisposable
    {
        ////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        #region Fields

        private readonly KeyboardShortcutsDialogViewModel viewModel; // NOSONAR
        /// <summary>
        /// This flag makes Dispose idempotent, so the view model is disposed only once.
        /// </summary>
        private bool isDisposed;

        #endregion

        ////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        #region Constructors and Destructor

        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <since>1.4</since>
        public KeyboardShortcutsWindow(ApplicationModel applicationModel)
        {
            // check parameter
            Guard.NotNull(applicationModel, "applicationModel");

            // Get all active keyboard shortcuts.
            List<Tuple<string, string>> shortcuts = applicationModel.GetActiveKeyboardShortcuts();

            // Create a new instance of the view model for this dialog.
            viewModel = new KeyboardShortcutsDialogViewModel(shortcuts, applicationModel);

            // Call a method to load the XAML document components.
            InitializeComponent();

            // Assign the view model to the data context of this dialog.
            DataContext = viewModel;
        }

        public void Dispose()
        {
            if (isDisposed == false)
            {
                if (viewModel != null)
                {
                    viewModel.Dispose();
                }

                isDisposed = true;
            }
        }

        #endregion

        ////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        #region Methods

        protected override void OpenHelp()
        {
            // F1 in this dialog opens the view model's help rather than the main window's context
            // help.
            viewModel.ShowHelp();
        }

        protected override void AdaptWindowStyle(IntPtr hwnd)
        {
            // remove the minimize box
            base.AdaptWindowStyle(hwnd);
            // This runs after the HWND exists, so the change to the native style takes effect.
            NativeMethods.RemoveMinimizeBox(hwnd);
        }

        #endregion
    }
}

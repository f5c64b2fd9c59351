/*
 * Ribbon customization page that answers its view model's requests for user input: renaming a
 * ribbon item, picking an import file after a confirmation, and picking an export file. The view
 * model is created with this page as its services object and as its Content before the XAML loads,
 * and becomes the DataContext afterwards. Dispose disposes the view model once.
 */
using torneTec.Common.ProductInformation;
using torneTec.Common.Windows.Frame.Environment;
using torneTec.Common.Windows.Frame.Utilities;
using torneTec.Common.Windows.Frame.ViewModels;
using Microsoft.Win32;

namespace torneTec.Common.Windows.Frame.Views
{
    internal partial class CustomizeRibbonPage : CustomizePage, ICustomizeRibbonPageServices
    {
        private readonly CustomizeRibbonPageViewModel viewModel;
        private readonly IProductVersion applicationVersion;
        private readonly IHelpProvider helpProvider;
        private bool isDisposed;

        internal CustomizeRibbonPage(RibbonViewModel ribbon, IProductVersion applicationVersion, IHelpProvider helpProvider, IMessageHandler messageHandler)
            : base(messageHandler)
        {
            Guard.NotNull(helpProvider, "helpProvider");

            viewModel = new CustomizeRibbonPageViewModel(ribbon, applicationVersion, this)
            {
                Content = this
            };

            this.applicationVersion = applicationVersion;
            this.helpProvider = helpProvider;
            InitializeComponent();

            DataContext = viewModel;
        }

        internal CustomizeRibbonPageViewModel ViewModel => viewModel;

        public void Dispose()
        {
            if (!isDisposed)
            {
                if (viewModel is not null)
                {
                    viewModel.Dispose();
                }

                isDisposed = true;
            }
        }

        /// <summary>
        /// Shows a modal rename window owned by the page's window and validated by GetRenameError;
        /// returns null when the user cancels, otherwise the window's Answer.
        /// </summary>
        public string AskForOtherName(string oldName)
        {
            NameWindow newNameWindow = new NameWindow(Resource.RenameRibbonItemDialogTitle, Resource.RenameRibbonItemPrompt, oldName, GetRenameError, helpProvider, "Application.Help.RenameRibbonItemDialog", MessageHandler)
            {
                Owner = GetOwnerWindow()
            };
            bool result = newNameWindow.ShowDialog() ?? false;
            if (!result)
            {
                return null;
            }

            return newNameWindow.Answer;
        }

        /// <summary>
        /// Returns an empty string, not null, both when the user declines the import confirmation
        /// and when the file dialog is cancelled, so empty means nothing was chosen.
        /// </summary>
        public string AskForImportFile()
        {
            if (!ConfirmMessage(FrameMessages.ConfirmImportRibbonCustomization()))
            {
                return string.Empty;
            }

            OpenFileDialog dialog = new OpenFileDialog
            {
                Title = Resource.ImortRibbonCustomizationDialogTitle,
                Filter = Resource.RibbonCustomizationFileFilter,
                ValidateNames = true
            };
            bool result = dialog.ShowDialog(GetOwnerWindow()) ?? false;
            if (!result)
            {
                return string.Empty;
            }

            return dialog.FileName;
        }

        public string AskForExportFile()
        {
            // The suggested file name is the product's unique name followed by a resource suffix;
            // an empty string result means the dialog was cancelled.
            SaveFileDialog dialog = new SaveFileDialog
            {
                Title = Resource.ExportRibbonCustomizationDialogTitle,
                FileName = applicationVersion.UniqueName + Resource.RibbonCustomizationDefaultFilenameSuffix,
                Filter = Resource.RibbonCustomizationFileFilter,
                ValidateNames = true
            };
            bool result = dialog.ShowDialog(GetOwnerWindow()) ?? false;
            if (!result)
            {
                return string.Empty;
            }

            return dialog.FileName;
        }

        /// <summary>
        /// Validation callback for the rename window: null means the name is accepted, so only
        /// empty or whitespace-only names such as "  " are rejected.
        /// </summary>
        private static IMessageInfo? GetRenameError(string newName)
        {
            if (string.IsNullOrWhiteSpace(newName))
            {
                return FrameMessages.VoidNameError();
            }

            return null;
        }
    }
}

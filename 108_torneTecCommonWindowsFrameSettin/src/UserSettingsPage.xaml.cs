/*
 * Serves as the view of the user settings options page: it binds the view model as its data
 * context and registers itself as the view model's dialog provider, so the view model asks it for
 * export and import file paths and for showing or confirming messages. File dialogs return null
 * when cancelled, and messages are shown through the view model's message handler, owned by the
 * page's window.
 */
namespace torneTec.Common.Windows.Frame.SettingsManager
{
    using System.Windows;
    using System.Windows.Controls;
    using torneTec.Common.MessageHandler;
    using torneTec.Common.OptionsPages;
    using torneTec.Common.Windows.Frame.SettingsManager.Properties;
    using Microsoft.Win32;

    internal partial class UserSettingsPage : UserControl, IUserSettingsPageDialogs
    {
        internal UserSettingsPage(UserSettingsPageViewModel viewModel)
        {
            // The field is set before the view model is given this page, because ConfirmMessage
            // reads it once the view model can call back.
            this.viewModel = viewModel;
            InitializeComponent();
            DataContext = viewModel;
            viewModel.SetPageDialogs(this);
        }

        string IUserSettingsPageDialogs.QueryExportFile()
        {
            var dialog = new SaveFileDialog
            {
                Title = Properties.Resources.ExportUserSettingsDialogTitle,
                DefaultExt = ".ucd",
                Filter = Properties.Resources.UserSettingsExportFileFilter,
                FileName = "UserSettings.ucd",
            };
            // ShowDialog returns a nullable bool, so both false and null count as cancelled and
            // yield null.
            if(dialog.ShowDialog(Window.GetWindow(this)) == true)
                return dialog.FileName;
            return null;
        }

        string IUserSettingsPageDialogs.QueryImportFile()
        {
            var dialog = new OpenFileDialog
            {
                Title = Properties.Resources.ImportUserSettingsDialogTitle,
                DefaultExt = ".ucd",
                Filter = Properties.Resources.UserSettingsImportFileFilter,
                CheckFileExists = true,
            };
            if(dialog.ShowDialog(Window.GetWindow(this)) == true)
                return dialog.FileName;
            return null;
        }

        /// <summary>
        /// Uses the confirming path and ignores the answer.
        /// </summary>
        void IUserSettingsPageDialogs.DisplayMessage(IMessage message)
        {
            ((IUserSettingsPageDialogs)this).ConfirmMessage(message);
        }

        bool IUserSettingsPageDialogs.ConfirmMessage(IMessage message)
        {
            var result = true;
            // A null message counts as confirmed; otherwise only a Yes result returns true.
            if(message != null)
                result = viewModel.MessageHandler.DisplayMessages(GetOwnerHandle(), message, null, Properties.Resources.UserSettingsPageTitle) == DialogResultCode.Yes;

            return result;
        }

        /// <summary>The window handle of the window that holds this page, owner of its message dialogs.</summary>
        private System.IntPtr GetOwnerHandle()
        {
            Window window = Window.GetWindow(this);
            // A page not hosted in a window passes IntPtr.Zero as the owner handle.
            return window == null ? System.IntPtr.Zero : new System.Windows.Interop.WindowInteropHelper(window).Handle;
        }

        private readonly UserSettingsPageViewModel viewModel;
    }
}

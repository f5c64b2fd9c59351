/*
 * Hosts a message browser control with its filter panel inside logGrid. It feeds the control each
 * message batch the workspace message handler submits, leaving out invisible messages.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using torneTec.Common.MessageDialogInterfaces;
using torneTec.Common.MessageHandler;
using IMessageBrowser = torneTec.Common.MessageDialogInterfaces.IMessageBrowser;

namespace torneTec.FirmwareManager.Gui.Views
{
    /// <summary>
    /// Interaction logic for LogView.xaml
    /// </summary>
    public partial class LogView
    {
        private IMessageBrowser messageBrowser;

        public LogView()
        {
            InitializeComponent();
            messageBrowser = Workspace.Instance.DialogService.CreateMessageBrowserControl();
            messageBrowser.ShowFilterPanel = true;
            Workspace.Instance.MessageHandler.MessagesSubmitted += MessageHandler_MessagesSubmitted;
            // The cast requires the browser returned by the dialog service to also be a UIElement.
            logGrid.Children.Add((UIElement)messageBrowser);
        }

        private void MessageHandler_MessagesSubmitted(System.Collections.Generic.IReadOnlyList<IMessage> obj)
        {
            // Submissions may come from another thread, so the add runs synchronously on the
            // application dispatcher.
            Application.Current.Dispatcher.Invoke(() =>
            {
                // Messages whose DialogInfo is DISPLAY_INVISIBLE are not shown.
                messageBrowser.AddMessages(obj.Where(z => z.DialogInfo != DialogFormat.DISPLAY_INVISIBLE));
            });
        }


    }
}

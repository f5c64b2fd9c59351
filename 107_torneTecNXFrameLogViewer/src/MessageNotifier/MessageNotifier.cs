/*
 * Keeps at most one notification popup open, together with running error and warning totals. Each
 * submission adds its counts; a non-null message then either creates and shows a popup or updates
 * the open one. When the popup closes, its handlers are detached and the field is cleared, so the
 * next message opens a new window.
 */
using System;
using System.Windows.Forms;
using torneTec.Common.MessageHandler;

namespace torneTec.NXFrameLogViewer.MessageNotifier
{
    internal class MessageNotifier
    {
        private MessageNotifierWindow popup = null;
        private int fullScreenErrorCount = 0;
        private int fullScreenWarningCount = 0;

        internal void Close()
        {
            popup?.Close();
        }

        internal event Action ShowMessageViewer;

        internal void OnMessagesSubmitted(IMessage message, int errorCount, int warningCount)
        {
            // Counts are added even when message is null and are never reset here, so totals carry
            // across popups: 2 errors and then 1 error shows 3.
            fullScreenErrorCount += errorCount;
            fullScreenWarningCount += warningCount;

            if(message is not null)
            {
                if(popup is null)
                {
                    popup = new MessageNotifierWindow(message, fullScreenErrorCount, fullScreenWarningCount);
                    popup.Closed += OnPopupClosed;
                    popup.ShowMessageViewer += OnPopupShowMessageViewer;
                    popup.Show();
                }
                else
                {
                    popup.SetMessage(message, fullScreenErrorCount, fullScreenWarningCount);
                }
            }
        }

        private void OnPopupShowMessageViewer()
        {
            ShowMessageViewer?.Invoke();
        }

        private void OnPopupClosed(object sender, EventArgs e)
        {
            if (popup is not null)
            {
                popup.Closed -= OnPopupClosed;
                popup.ShowMessageViewer -= OnPopupShowMessageViewer;
                popup = null;
            }
        }
    }
}

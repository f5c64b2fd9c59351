/*
 * Two WPF list controls stand behind the message view interfaces: a browser that appends the texts
 * of messages handed to it, and a log view that shows the lines of the message log file. Both
 * derive from one ListBox-based control, which stores the filter panel flag in settings and copies
 * the listed lines to the clipboard. The log view reads the file when it is created. While
 * ObserveSessions is true, it reads the file again after each message that any handler in the
 * process logs, through MessageHandlerBase's static MessageLogged event.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using torneTec.Common.Configuration;
using torneTec.Common.MessageHandler.DotNetAdapter;

// Part of the product's message handler core (torneTec.Common.MessageHandler), missing from the
// sources; written from its callers (the frame's log viewer): the message browser that lists
// submitted messages and the view of the message log file. The product's own controls are not part
// of the sources: both are plain WPF lists of message texts.
namespace torneTec.Common.MessageHandler
{
    public interface IMessageViewControl
    {
        void ReadSettings(IReadSettings settings, string section);
        void WriteSettings(IWriteSettings settings, string section);
        bool OpenHelp();
        void CopyMessages();
        bool CanCopyMessages();
    }

    /// <summary>
    /// ShowFilterPanel and AddMessages are redeclared with new, so one public member of the control
    /// serves both this interface and the dialog-interfaces base it extends.
    /// </summary>
    public interface IMessageBrowser : IMessageViewControl, MessageDialogInterfaces.IMessageBrowser
    {
        new bool ShowFilterPanel { get; set; }
        bool ShowMessageCount { get; set; }
        void SetMessageFilter(Func<IMessage, bool> filter);
        void ClearMessageFilter();
        new void AddMessages(IEnumerable<IMessage> messages);
        void ClearMessages();
    }

    public interface ILogFileView : IMessageViewControl, MessageDialogInterfaces.ILogFileView
    {
        /// <summary>Reads the message log file again whenever a message is written to it.</summary>
        new bool ShowFilterPanel { get; set; }
        new bool ObserveSessions { get; set; }
    }

    public static partial class MessageDialogService
    {
        public static IMessageBrowser CreateMessageBrowserControl() => new MessageBrowserControl();

        /// <summary>
        /// The new view has read the log file once. It follows later writes only after
        /// ObserveSessions is set to true.
        /// </summary>
        public static ILogFileView CreateLogFileViewControl() => new LogFileViewControl();

        private abstract class MessageListControl : UserControl, IMessageViewControl
        {
            private const string FilterPanelKey = "ShowFilterPanel";

            protected MessageListControl()
            {
                Content = List;
            }

            protected ListBox List { get; } = new ListBox();

            public bool ShowFilterPanel { get; set; }

            public void ReadSettings(IReadSettings settings, string section)
            {
                if (settings != null)
                {
                    // The current value is the default, so a missing key keeps it. Any non-zero
                    // number reads as true, for example 2.
                    ShowFilterPanel = settings.ReadInt32(section, FilterPanelKey, ShowFilterPanel ? 1 : 0) != 0;
                }
            }

            public void WriteSettings(IWriteSettings settings, string section)
            {
                // Stored as 1 or 0 so that ReadSettings can read it back with ReadInt32. A null
                // settings object writes nothing.
                settings?.WriteInt32(section, FilterPanelKey, ShowFilterPanel ? 1 : 0);
            }

            public bool OpenHelp() => false;

            public void CopyMessages()
            {
                // Each item's ToString becomes one line. CanCopyMessages tells whether there is
                // anything to copy.
                Clipboard.SetText(string.Join(System.Environment.NewLine, List.Items.Cast<object>()));
            }

            public bool CanCopyMessages() => List.Items.Count > 0;
        }

        private class MessageBrowserControl : MessageListControl, IMessageBrowser
        {
            /// <summary>
            /// Null lets every message through. The filter is applied only as messages are added,
            /// so changing it does not re-filter the items already listed.
            /// </summary>
            private Func<IMessage, bool> filter;

            public bool ShowMessageCount { get; set; }

            public void SetMessageFilter(Func<IMessage, bool> messageFilter) => filter = messageFilter;

            public void ClearMessageFilter() => filter = null;

            public void AddMessages(IEnumerable<IMessage> messages)
            {
                // A null collection adds nothing, and null entries in it are skipped.
                foreach (IMessage message in messages ?? Enumerable.Empty<IMessage>())
                {
                    if (message != null && (filter == null || filter(message)))
                    {
                        List.Items.Add(message.GetMessageText());
                    }
                }
            }

            public void ClearMessages() => List.Items.Clear();
        }

        private class LogFileViewControl : MessageListControl, ILogFileView
        {
            private bool observeSessions;

            public LogFileViewControl()
            {
                Reload();
            }

            public bool ObserveSessions
            {
                get => observeSessions;
                set
                {
                    // Only a change touches the static event. Setting true twice does not attach
                    // the handler twice, and setting false lets the static event drop its
                    // reference to this control.
                    if (value != observeSessions)
                    {
                        observeSessions = value;
                        if (value)
                        {
                            MessageHandlerBase.MessageLogged += OnMessageLogged;
                        }
                        else
                        {
                            MessageHandlerBase.MessageLogged -= OnMessageLogged;
                        }
                    }
                }
            }

            private void OnMessageLogged(IMessage message)
            {
                // The event is raised on whichever thread submitted the message, so the reload is
                // queued to this control's dispatcher. The line is written before the event fires,
                // so the queued read includes it.
                Dispatcher.BeginInvoke(Reload);
            }

            private void Reload()
            {
                // The list is cleared and the whole file is read again, so the list matches the
                // file. A missing file leaves the list empty.
                List.Items.Clear();
                string path = MessageHandlerBase.LogFilePath;
                if (File.Exists(path))
                {
                    foreach (string line in File.ReadAllLines(path))
                    {
                        List.Items.Add(line);
                    }
                }
            }
        }
    }
}

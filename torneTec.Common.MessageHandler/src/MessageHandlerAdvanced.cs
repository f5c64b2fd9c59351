/*
 * The advanced message handler is a module handler that also carries product information: name,
 * logging flag, display mode, metadata and trace writer. It reports every message that any handler
 * in the process logs through its own MessagesSubmitted event. The start and end of a product are
 * written as invisible information messages whose module name is the product text.
 * ManageMessageDialogService keeps the dialog settings read from configuration and hands control
 * creation to MessageDialogService.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows.Controls;
using torneTec.Common.Configuration;
using torneTec.Common.MessageDialogInterfaces;
using torneTec.Common.MessageHandler.ComAdapter;
using torneTec.Common.MessageHandler.DotNetAdapter;

// Part of the product's message handler core (torneTec.Common.MessageHandler), missing from the
// sources; written from its callers (the firmware manager GUI): the advanced handler with its product
// information (log settings, display mode) and the dialog service that creates the message browser and
// log file view controls. Messages go to the handler's log (see MessageHandlerBase); the controls list
// the submitted messages and the log file's lines.
namespace torneTec.Common.MessageHandler
{
    /// <summary>
    /// None and Dialog are aliases, so None equals DmFileOnly and Dialog equals DmToMessageDialog.
    /// </summary>
    public enum DisplayMode
    {
        DmFileOnly,
        DmToMessageDialog,
        None = DmFileOnly,
        Dialog = DmToMessageDialog
    }

    public interface IProductInfo
    {
        string ProductName { get; set; }
        bool Logging { get; set; }
        DisplayMode DisplayMode { get; set; }
        string LogFileDirectory { get; }
        void SetLogFileDirectory(IEnvironmentAccessor environmentAccessor);
        void SetMetadata(string name, string value);
        void ReadConfiguration(IReadSettingsGlobal settings);
        void WriteProductLogTerminator(string componentName);
    }

    public interface IMessageHandlerAdvanced : IMessageHandler
    {
        ISetProductInformation ProductInfo { get; }
        void AddResourcePath(string path);
        void DestroyMessageHandler();
        event Action<IReadOnlyList<IMessage>> MessagesSubmitted;
    }

    public class MessageHandlerAdvancedFactory
    {
        /// <summary>
        /// Each call creates a separate handler. It stays attached to the static MessageLogged
        /// event until its DestroyMessageHandler runs.
        /// </summary>
        public IMessageHandlerAdvanced CreateMessageHandlerAdvanced(int mainModuleNumber, int subModuleNumber, string moduleName)
        {
            var handler = new MessageHandlerAdvanced();
            handler.InitializeMessageHandler(mainModuleNumber, subModuleNumber, moduleName);
            return handler;
        }

        private class MessageHandlerAdvanced : ModuleMessageHandler, IMessageHandlerAdvanced, ISetProductInformation
        {
            private readonly List<string> resourcePaths = new List<string>();
            private readonly Dictionary<string, string> metadata = new Dictionary<string, string>();

            public MessageHandlerAdvanced()
            {
                // This handler subscribes to MessageHandlerBase's static event, so it hears the
                // messages of every handler, not only its own.
                MessageLogged += OnMessageLogged;
            }

            /// <summary>
            /// This event hides the base handler's event of the same name. Subscribers that come
            /// through IMessageHandlerAdvanced attach here, and each raise carries a one-element
            /// list.
            /// </summary>
            public event Action<IReadOnlyList<IMessage>> MessagesSubmitted;

            public ISetProductInformation ProductInfo => this;
            public Diagnostics.ITraceWriter TraceWriter { get; set; }
            public MessageCreateMode MessageCreationMode { get; set; }

            public void WriteProductLogHeader(string productDescription, bool withMetadata)
            {
                // With metadata Version=2 and description "Flash Tool", withMetadata true gives
                // "Flash Tool Version=2". With no entries, or with withMetadata false, the
                // description stands alone.
                string text = withMetadata && metadata.Count > 0
                    ? productDescription + " " + string.Join(", ", metadata.Select(m => m.Key + "=" + m.Value))
                    : productDescription;
                // The text plus " started" becomes the module name, with code 0, no parameters and
                // no parent. The -1 values keep this handler's numbers, so the line reads "Flash
                // Tool started (main/sub/0) Information" once the empty parameter text and its
                // colon are trimmed.
                SubmitChildMessage(0, Severity.Information, DialogFormat.DISPLAY_INVISIBLE, null, null, -1, -1, text + " started");
            }
            public string ProductName { get; set; }
            public bool Logging { get; set; }
            public DisplayMode DisplayMode { get; set; }
            public string LogFileDirectory { get; private set; }

            /// <summary>
            /// Declared with new, so only a call through this type or IMessageHandlerAdvanced
            /// detaches the static subscription. A call through a MessageHandlerBase reference runs
            /// only the base method.
            /// </summary>
            public new void DestroyMessageHandler()
            {
                MessageLogged -= OnMessageLogged;
                base.DestroyMessageHandler();
            }

            public void AddResourcePath(string path)
            {
                resourcePaths.Add(path);
            }

            public void SetLogFileDirectory(IEnvironmentAccessor environmentAccessor)
            {
                // The directory of LogFilePath is copied at the time of the call. LogFileDirectory
                // stays null until this runs.
                LogFileDirectory = Path.GetDirectoryName(LogFilePath);
            }

            public void SetMetadata(string name, string value)
            {
                metadata[name] = value;
            }

            public void ReadConfiguration(IReadSettingsGlobal settings)
            {
                // A missing key defaults to 1, so logging is on unless the configuration stores 0.
                Logging = settings.ReadInt32("MessageHandler", "Logging", 1) != 0;
            }

            public void WriteProductLogTerminator(string componentName)
            {
                SubmitChildMessage(0, Severity.Information, DialogFormat.DISPLAY_INVISIBLE, null, null, -1, -1, componentName + " closed");
            }

            public IMessage SubmitChildMessage(int messageCode, Severity severity, DialogFormat dialogInfo,
                IEnumerable<IParameterListItem> parameters, IMessage parent, int mainModuleNumber, int subModuleNumber, string moduleName)
            {
                // The sequence is turned into a list because the base overload takes an
                // ICollection. A null sequence stays null and gives a message with no parameters.
                return base.SubmitChildMessage(messageCode, severity, dialogInfo, parameters?.ToList(), parent, mainModuleNumber, subModuleNumber, moduleName);
            }

            private void OnMessageLogged(IMessage message)
            {
                // Each message runs on the thread that submitted it, after its log line is
                // written.
                MessagesSubmitted?.Invoke(new ReadOnlyCollection<IMessage>(new[] { message }));
            }
        }
    }

    /// <summary>Creates the message controls and keeps the dialog settings of a product.</summary>
    public class ManageMessageDialogService
    {
        private readonly IMessageHandlerAdvanced messageHandler;

        public ManageMessageDialogService(IMessageHandlerAdvanced messageHandler)
        {
            this.messageHandler = messageHandler;
        }

        public bool ShowDetails { get; set; }

        /// <summary>Whether the message dialogs offer a help button.</summary>
        public bool IsHelpAvailable { get; set; }

        /// <summary>Opens the help for a help id from a message dialog.</summary>
        public Action<string> HelpProvider { get; private set; }

        public void SetHelpProvider(Action<string> helpProvider)
        {
            HelpProvider = helpProvider;
        }

        public void ReadConfiguration(IReadSettingsGlobal settings)
        {
            // The global configuration always overwrites the value: a missing key means 0, which
            // turns details off.
            ShowDetails = settings.ReadInt32("MessageDialog", "ShowDetails", 0) != 0;
        }

        public void ReadSettings(IReadSettings settings)
        {
            // The current value is the default here. Calling ReadConfiguration first and
            // ReadSettings after lets a user value override the global one, and a missing user key
            // keeps the global one.
            ShowDetails = settings.ReadInt32("MessageDialog", "ShowDetails", ShowDetails ? 1 : 0) != 0;
        }

        public IMessageBrowser CreateMessageBrowserControl() => MessageDialogService.CreateMessageBrowserControl();

        public ILogFileView CreateLogFileViewControl() => MessageDialogService.CreateLogFileViewControl();

    }
}

namespace torneTec.Common.MessageDialogInterfaces
{
    /// <summary>
    /// This is the narrower view. The MessageHandler interface of the same name extends it, and the
    /// control implements both with one set of members.
    /// </summary>
    public interface IMessageBrowser
    {
        bool ShowFilterPanel { get; set; }
        void AddMessages(IEnumerable<torneTec.Common.MessageHandler.IMessage> messages);
    }

    public interface ILogFileView
    {
        bool ShowFilterPanel { get; set; }
        bool ObserveSessions { get; set; }
    }
}

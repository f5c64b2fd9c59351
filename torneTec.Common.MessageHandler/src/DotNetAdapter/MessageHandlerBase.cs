using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using torneTec.Common.MessageHandler.ComAdapter;

// Part of the product's message handler core (torneTec.Common.MessageHandler), missing from the
// sources; written from its callers (the message wrapper): it turns submitted messages into
// message objects and writes each one as a line to the message log. The log file is a setting:
// the environment variable TORNETEC_MESSAGE_LOG, else <LocalApplicationData>/torneTec/Messages.log.
// The product's message dialogs are not part of the sources; display requests are written to the
// log as well and answer with no result.
namespace torneTec.Common.MessageHandler.DotNetAdapter
{
    public class MessageHandlerBase
    {
        private static readonly object LogLock = new object();

        public int MainModuleNumber { get; private set; }
        public int SubModuleNumber { get; private set; }
        public string ModuleName { get; private set; }

        public static string LogFilePath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("TORNETEC_MESSAGE_LOG");
                if (string.IsNullOrEmpty(path))
                {
                    path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "torneTec", "Messages.log");
                }
                return path;
            }
        }

        public void InitializeMessageHandler(int mainModuleNumber, int subModuleNumber, string moduleName)
        {
            MainModuleNumber = mainModuleNumber;
            SubModuleNumber = subModuleNumber;
            ModuleName = moduleName;
        }

        public void DestroyMessageHandler()
        {
        }

        public IMessage SubmitMessage(BaseMessage bMsg, IMessage parent)
        {
            MessageInfoCode code = new MessageInfoCode(
                new UniqueMessageId(bMsg.MainModuleNumber, bMsg.SubModuleNumber, bMsg.MessageCode),
                bMsg.ModuleName, bMsg.Severity, bMsg.DialogFormat);
            return Add(new Message(code, bMsg.Parameters, parent), parent);
        }

        public void SubmitAndForgetMessage(BaseMessage bMsg, IMessage parent)
        {
            SubmitMessage(bMsg, parent);
        }

        public IMessage SubmitChildMessage(int messageCode, Severity severity, DialogFormat dialogInfo,
            ICollection<IParameterListItem> parameters, IMessage parent)
        {
            return SubmitChildMessage(messageCode, severity, dialogInfo, parameters, parent, -1, -1, string.Empty);
        }

        /// <summary>
        /// -1 module numbers and an empty name stand for this handler's own values.
        /// </summary>
        public IMessage SubmitChildMessage(int messageCode, Severity severity, DialogFormat dialogInfo,
            ICollection<IParameterListItem> parameters, IMessage parent, int mainModuleNumber, int subModuleNumber, string moduleName)
        {
            MessageInfoCode code = new MessageInfoCode(
                new UniqueMessageId(mainModuleNumber == -1 ? MainModuleNumber : mainModuleNumber,
                                    subModuleNumber == -1 ? SubModuleNumber : subModuleNumber, messageCode),
                string.IsNullOrEmpty(moduleName) ? ModuleName : moduleName, severity, dialogInfo);
            IEnumerable<object> values = parameters?.Select(p => p.Value);
            return Add(new Message(code, values, parent), parent);
        }

        public void SubmitAndForgetChildMessage(int messageCode, Severity severity, DialogFormat dialogInfo,
            ICollection<IParameterListItem> parameters, IMessage parent, int mainModuleNumber, int subModuleNumber, string moduleName)
        {
            SubmitChildMessage(messageCode, severity, dialogInfo, parameters, parent, mainModuleNumber, subModuleNumber, moduleName);
        }

        public object DisplayMessages(IWin32Window parentWindow, IMessage msg, IMessage parent)
        {
            return null;
        }

        public void DisplayMessageBrowserDialog(IWin32Window parentWindow, ICollection<IMessage> messages)
        {
        }

        /// <summary>Raised for each message after it is written to the log (the log views follow it).</summary>
        public static event Action<IMessage> MessageLogged;

        private static IMessage Add(IMessage msg, IMessage parent)
        {
            parent?.AddChildMessage(msg);
            WriteToLog(msg);
            MessageLogged?.Invoke(msg);
            return msg;
        }

        private static void WriteToLog(IMessage msg)
        {
            string path = LogFilePath;
            lock (LogLock)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.AppendAllText(path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + " "
                    + msg.GetMessageText(CultureInfo.InvariantCulture) + Environment.NewLine);
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

// Part of the product's message handler core (torneTec.Common.MessageHandler), missing from the
// sources: the message object that the handler creates on submit. The product's message text
// resources are not part of the sources, so the text is the message's identity and parameters.
namespace torneTec.Common.MessageHandler
{
    public class Message : IMessage, IMessageData
    {
        private readonly List<IMessage> children = new List<IMessage>();

        public Message(MessageInfoCode code, IEnumerable<object> parameters, IMessage parent)
        {
            MessageCode = code;
            Parameters = (parameters ?? Enumerable.Empty<object>()).ToList();
            Parent = parent;
            Time = DateTime.Now;
        }

        public DateTime Time { get; }
        public DialogResultCode DefaultButton { get; set; }
        public MessageInfoCode MessageCode { get; }
        public Severity Severity => MessageCode.Severity;
        public DialogFormat DialogInfo => MessageCode.DialogInfo;
        public IList<object> Parameters { get; }
        public IMessageData Data => this;
        public IMessage Parent { get; }
        public IEnumerable<IMessage> Children => children;

        public void AddChildMessage(IMessage child)
        {
            children.Add(child);
        }

        public string GetMessageText(CultureInfo culture)
        {
            string text = string.Join(" ", Parameters.Select(p => Convert.ToString(p, culture)));
            UniqueMessageId id = MessageCode.UniqueMessageId;
            return string.Format(culture, "{0} ({1}/{2}/{3}) {4}: {5}", MessageCode.ModuleName,
                id.MainModuleNumber, id.SubModuleNumber, id.MessageCode, MessageCode.Severity, text).TrimEnd(' ', ':');
        }

        public string GetHelpFile(CultureInfo culture)
        {
            return string.Empty;
        }

        public override string ToString()
        {
            return GetMessageText(CultureInfo.InvariantCulture);
        }
    }
}

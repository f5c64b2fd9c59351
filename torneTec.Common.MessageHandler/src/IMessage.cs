using System.Collections.Generic;
using System.Globalization;

// Part of the product's message handler core (torneTec.Common.MessageHandler), missing from the
// sources; written from its callers (the message wrapper): a submitted message, its identity and
// its place in the tree of parent and child messages.
namespace torneTec.Common.MessageHandler
{
    public interface IMessage
    {
        IMessageData Data { get; }
        IMessage Parent { get; }
        IEnumerable<IMessage> Children { get; }
        void AddChildMessage(IMessage child);
        string GetMessageText(CultureInfo culture);
        string GetHelpFile(CultureInfo culture);
        DialogResultCode DefaultButton { get; set; }
        Severity Severity { get; }
        DialogFormat DialogInfo { get; }
    }

    public interface IMessageData
    {
        MessageInfoCode MessageCode { get; }
        IList<object> Parameters { get; }
    }

    /// <summary>Marks a captured message context (see the wrapper's ContextInfo).</summary>
    public interface IContextInfo
    {
    }

    public struct UniqueMessageId
    {
        public UniqueMessageId(int mainModuleNumber, int subModuleNumber, int messageCode)
        {
            MainModuleNumber = mainModuleNumber;
            SubModuleNumber = subModuleNumber;
            MessageCode = messageCode;
        }

        public int MainModuleNumber { get; }
        public int SubModuleNumber { get; }
        public int MessageCode { get; }
    }

    /// <summary>The identity of a message with how it is to be reported.</summary>
    public class MessageInfoCode
    {
        public MessageInfoCode(UniqueMessageId uniqueMessageId, string moduleName, Severity severity, DialogFormat dialogInfo)
        {
            UniqueMessageId = uniqueMessageId;
            ModuleName = moduleName;
            Severity = severity;
            DialogInfo = dialogInfo;
        }

        public UniqueMessageId UniqueMessageId { get; }
        public string ModuleName { get; }
        public Severity Severity { get; }
        public DialogFormat DialogInfo { get; }
    }
}

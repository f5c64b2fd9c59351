using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;

// Part of the product's message handler core (torneTec.Common.MessageHandler), missing from the
// sources; written from its callers: the COM view of a message and of message parameters.
namespace torneTec.Common.MessageHandler.ComAdapter
{
    [ComVisible(true)]
    public interface IComMessage
    {
        IMessage RawMessage { get; }
        string Text { get; }
    }

    [ComVisible(true)]
    public class ComMessage : IComMessage
    {
        public ComMessage(IMessage msg)
        {
            RawMessage = msg;
        }

        public IMessage RawMessage { get; }

        public string Text => RawMessage?.GetMessageText(CultureInfo.CurrentCulture) ?? string.Empty;
    }

    public interface IParameterListItem
    {
        object Value { get; }
    }

    public interface IParameterListCollection
    {
        ICollection<IParameterListItem> ParameterList { get; }
    }

    /// <summary>Parameters that a COM client hands with a message code.</summary>
    [ComVisible(true)]
    public class ParameterListCollection : IParameterListCollection
    {
        private class Item : IParameterListItem
        {
            public object Value { get; set; }
        }

        public ICollection<IParameterListItem> ParameterList { get; } = new List<IParameterListItem>();

        public void Add(object value)
        {
            ParameterList.Add(new Item { Value = value });
        }
    }

    /// <summary>Parameters of a message that a caller submits by code.</summary>
    public interface IComParameterList : IParameterListCollection
    {
        void AddParameter(object value);
    }

    [ComVisible(true)]
    public class ComParameterList : ParameterListCollection, IComParameterList
    {
        public void AddParameter(object value)
        {
            Add(value);
        }
    }

    /// <summary>The message code of a context message submitted by code.</summary>
    public enum MessageHandlerTargetComTypeCode
    {
        Context = 202
    }

    /// <summary>The severity code of an information message in a context.</summary>
    public enum MessageCodes
    {
        IDS_MHRCODE_CODE_CONTEXT_INFOMSG = 2
    }

    /// <summary>The module number of information log entries.</summary>
    public enum LogEntryMessageTypeCodes
    {
        MSG_INFO = 5
    }
}

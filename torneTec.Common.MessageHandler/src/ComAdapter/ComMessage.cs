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
}

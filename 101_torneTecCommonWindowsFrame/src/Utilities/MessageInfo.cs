using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.Common.Windows.Frame.Environment;

namespace torneTec.Common.Windows.Frame.Utilities
{
	/// <summary>
	/// Provides user messages.
	/// </summary>
	public class MessageInfo : IMessageInfo
	{
        private readonly string messageTextTemplate;
        private readonly List<IMessageInfo> children = [];

        /// <summary>
        /// Placeholders are 1-based: %1 takes parameterList[0]. A null list becomes empty. The
        /// array is copied, so later changes by the caller do not show up.
        /// </summary>
        internal MessageInfo(Severity severity, string messageTextTemplate, int messageCode, params string[] parameterList)
		{
            Guard.NotEmpty(messageTextTemplate, nameof(messageTextTemplate));

			Severity = severity;
			this.messageTextTemplate = messageTextTemplate;
			MessageCode = messageCode;
            Parameters = parameterList?.ToArray() ?? [];
		}

        /// <summary>
        /// Gets the severity of the message.
        /// </summary>
		public Severity Severity { get; }

        /// <summary>
        /// Gets the message code.
        /// </summary>
        public int MessageCode { get; }

        /// <summary>
        /// Gets the message text.
        /// </summary>
		public string MessageText
		{
			get
			{
                // Built on every read, not cached. Example: "Cannot open %1 (%2)" with ["a.txt",
                // "5"] gives "Cannot open a.txt (5)".
                var text = messageTextTemplate;
				for (int i = 0; i < Parameters.Count; i++)
				{
					text = text.Replace("%" + (i + 1), Parameters[i]);
				}

				return text;
			}
		}

        /// <summary>
        /// Gets the message parameters.
        /// </summary>
        public IReadOnlyList<string> Parameters { get; }

        /// <summary>
        /// Gets the children of the message.
        /// </summary>
        public IReadOnlyList<IMessageInfo> Children => children;

        /// <summary>
        /// Adds a child message.
        /// </summary>
        /// <param name="message">The child message.</param>
		public void AddChild(IMessageInfo message)
		{
            Guard.NotNull(message, nameof(message));

			// Children keep the order in which they were added.
			children.Add(message);
		}
	}
}

using System;
using System.Collections.Generic;
using System.Windows.Controls;
using torneTec.AutosarCompare.Core.Properties;

namespace torneTec.AutosarCompare.Core.Messages {
    /// <summary>
    /// A handler for links of a certain type.
    /// </summary>
    /// <typeparam name="T">The data type contained in the encoded hyperlink.</typeparam>
    public class LinkHandlers<T> {
        /// <summary>
        /// Creates a new link handler manager that transforms an encoded link into the designated data type using the given <paramref name="transformation"/>.
        /// </summary>
        /// <param name="transformation">The decoding transformation.</param>
        public LinkHandlers(Func<string, T> transformation) {
            // The transformation receives the whole link including its prefix, so it must strip
            // the prefix itself.
            this.transformation = transformation;
        }
        private readonly Func<string, T> transformation;

        /// <summary>
        /// Adds a handler that adds relevant actions for hyperlinks into the menu.
        /// </summary>
        /// <param name="handler">The handler.</param>
        public void AddHandler(ILinkHandler<T> handler) {
            // Handlers run in the order they were added, and each may add its items to the same
            // menu; duplicates run twice.
            handlers.Add(handler);
        }
        private readonly List<ILinkHandler<T>> handlers = new List<ILinkHandler<T>>();

        internal void Handle(string linkInfo, ItemCollection itemCollection) {
            // Decoding happens once per click, before any handler runs; if it throws, no handler
            // sees the link.
            var data = transformation.Invoke(linkInfo);
            foreach (var handler in handlers) {
                handler.Handle(data, itemCollection);
            }
        }
    }
}

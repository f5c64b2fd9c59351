using System;
using System.Collections.Generic;

namespace torneTec.Common.OptionsPages
{
    /// <summary>
    /// Arguments of <see cref="IOptionsPageRequest.PageRequested"/>: each handler adds its options
    /// pages, each with the view (a WPF UIElement or a Forms Control) that shows it.
    /// </summary>
    public class PageRequestedEventArgs : EventArgs
    {
        private readonly List<Tuple<IOptionsPage, object>> pages = new List<Tuple<IOptionsPage, object>>();

        /// <summary>
        /// The pages added so far.
        /// </summary>
        public IEnumerable<Tuple<IOptionsPage, object>> Pages => pages;

        /// <summary>
        /// Adds a page with its view and returns the added entry.
        /// </summary>
        public Tuple<IOptionsPage, object> AddPage(IOptionsPage page, object view)
        {
            var entry = Tuple.Create(page, view);
            pages.Add(entry);
            return entry;
        }
    }
}

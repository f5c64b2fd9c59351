/*
 * Collects options pages by raising PageRequested once. It keeps only the pairs whose page and
 * content are both non-null and whose content is a WPF UIElement or a Windows Forms Control. Each
 * rejected pair is logged and skipped.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using torneTec.Common.OptionsPages;
using torneTec.Common.Windows.Frame.Utilities;
using Control = System.Windows.Forms.Control;

namespace torneTec.Common.Windows.Frame.ComponentModel
{
    /// <summary>
    /// This class has different responsibilities:
    /// - mediator pattern between the options dialog
    ///   and the page providers
    /// - avoids direct dependency between frame and the page providers
    /// </summary>
    internal class OptionsPageRequester : IOptionsPageRequest
    {
        /// <summary>
        /// Occurs when pages are requested.
        /// </summary>
        public event EventHandler<PageRequestedEventArgs> PageRequested;

        /// <summary>
        /// True when at least one provider has subscribed.
        /// </summary>
        internal bool HasPageProviders => PageRequested != null;

        internal IEnumerable<Tuple<IOptionsPage, object>> RequestPages(object sender)
        {
            // The list is created up front, so having no handlers, or a null Pages value, yields
            // an empty result rather than null.
            var pages = new List<Tuple<IOptionsPage, object>>();
            // The delegate is copied to a local so the null check and the call use the same
            // delegate, even if subscribers change in between.
            var handler = PageRequested;
            if (handler != null)
            {
                var args = new PageRequestedEventArgs();
                handler(sender, args);
                // All handlers receive this single args object, and only its final Pages value is
                // read.
                if (args.Pages != null)
                {
                    foreach (var pageTuple in args.Pages)
                    {
                        // Check for nulls
                        if (pageTuple.Item1 == null || pageTuple.Item2 == null)
                        {
                            Log.Error("Invalid options page, ignored");
                        }
                        else if(pageTuple.Item2 is UIElement || pageTuple.Item2 is Control)
                        {
                            pages.Add(pageTuple);
                        }
                        else
                        {
                            Log.Error("Options page is no WPF UIElement or Forms Control, ignored");
                        }
                    }
                }
            }

            return pages;
        }
    }
}

/*
 * Connects one navigation-bar peek control to the frame. The constructor registers the site with
 * the control. Content asks the control for its popup content once and sizes it to the width and
 * height given here. The frame drives the popup through OnOpened, OnClosed, OpenHelp and Shutdown,
 * which raise the matching events to the control. ClosePopup runs the CloseAction the frame has
 * set, or does nothing if there is none.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using torneTec.Common.FrameComponent;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ComponentModel
{
    internal class NavigationBarPeekControlSite : INavigationBarPeekControlSite
    {
        private readonly int width;
        private readonly int height;
        private bool isContentCreated;
        private FrameworkElement content;
        private string helpId;

        /// <summary>
        /// There is no guard on control, so a null control fails at the SetSite call. All fields
        /// are assigned before that call, so the control can already read ViewSetId and Control
        /// during it.
        /// </summary>
        internal NavigationBarPeekControlSite(string viewSetId, INavigationBarPeekControl control, int width, int height)
        {
            ViewSetId = viewSetId;
            Control = control;
            this.width = width;
            this.height = height;
            control.SetSite(this);
        }

        public event EventHandler<EventArgs> Opened;
        public event EventHandler<EventArgs> Closed;
        public event EventHandler<EventArgs> Destroying;
        public event EventHandler<HelpRequestedEventArgs> HelpRequested;

        /// <summary>
        /// The command id.
        /// </summary>
        public string ViewSetId { get; }

        /// <summary>
        /// Gets or sets the help id.
        /// </summary>
        public string HelpID
        {
            get => helpId.LazyOr(ViewSetId);
            set => helpId = value;
        }

        /// <summary>
        /// Gets the connected control.
        /// </summary>
        public INavigationBarPeekControl Control { get; }

        /// <summary>
        /// Gets or sets an action to close the displayed popup.
        /// </summary>
        internal Action CloseAction { get; set; }

        /// <summary>
        /// Gets the peek control content.
        /// </summary>
        internal FrameworkElement Content
        {
            get
            {
                // The flag is set before the content is built, so the control is asked at most
                // once. If building throws, later reads return null instead of retrying.
                if (!isContentCreated)
                {
                    isContentCreated = true;

                    var ctrl = Control.PopupContent;
                    Guard.ThrowInvalidOperationIf(ctrl == null, "Navigation bar peek control content is null : " + ViewSetId);
                    // FrameworkElement is tested before UIElement because it derives from it. Such
                    // an element is sized directly, while any other UIElement is wrapped in a
                    // sized ContentPresenter.
                    var control = ctrl as FrameworkElement;
                    if (control != null)
                    {
                        control.Width = width;
                        control.Height = height;
                        content = control;
                    }
                    else
                    {
                        var element = ctrl as UIElement;
                        if (element != null)
                        {
                            var presenter = new ContentPresenter { Content = element, Width = width, Height = height };
                            content = presenter;
                        }
                    }

                    // Content that is not a WPF UIElement is rejected here.
                    Guard.ThrowInvalidOperationIf(content == null, "Navigation bar peek control content is no WPF UIElement: " + ViewSetId);
                }

                return content;
            }
        }

        public void ClosePopup()
        {
            CloseAction?.Invoke();
        }

        internal void OnOpened()
        {
            Opened?.Invoke(this, EventArgs.Empty);
        }

        internal void OnClosed()
        {
            Closed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Returns true when a handler marks the request handled, leaving helpIdReturned null.
        /// Otherwise it returns false with an id to open. Example: a handler sets HelpID to an
        /// empty string and does not mark it handled, so the id falls back to the HelpID property.
        /// </summary>
        internal bool OpenHelp(out string helpIdReturned)
        {
            helpIdReturned = null;
            if (HelpRequested != null)
            {
                var args = new HelpRequestedEventArgs();
                HelpRequested(this, args);
                if (args.Handled)
                {
                    return true;
                }
                helpIdReturned = args.HelpID;
            }

            if (helpIdReturned.IsNullOrEmpty())
            {
                helpIdReturned = HelpID;
            }

            return false;
        }

        /// <summary>
        /// The popup is closed before Destroying is raised. Setting the flag with null content
        /// afterwards makes Content return null instead of asking the control again.
        /// </summary>
        internal void Shutdown()
        {
            ClosePopup();
            Destroying?.Invoke(this, EventArgs.Empty);

            isContentCreated = true;
            content = null;
        }
    }
}

/*
 * Holds the site for one popup button, keyed by command ID, and wraps a popup control that is
 * supplied later through SetControl. SetControl gives the control this site and marks the entry as
 * defined by a component. The owner drives the popup's lifecycle through OnOpened, OnClosed and
 * Shutdown, which raise the matching public events for subscribers. When the control calls
 * ClosePopup, the internal MustClose event asks the owner to close the popup. OpenHelp lets
 * HelpRequested handlers either handle help themselves or name a help ID.
 */
using torneTec.Common.FrameComponent;
using torneTec.Common.Windows.Frame.Utilities;
using System;
using System.Windows;

namespace torneTec.Common.Windows.Frame.ComponentModel
{
    internal class PopupButtonControl : IPopupButtonControlSite
    {
        private string helpId;
        private IPopupButtonControl control;

        internal PopupButtonControl(string commandId)
        {
            Guard.NotEmpty(commandId, "commandId");

            CommandID = commandId;
        }

        /// <inheritdoc/>
        public event EventHandler<EventArgs> Opened;

        /// <inheritdoc/>
        public event EventHandler<EventArgs> Closed;

        /// <inheritdoc/>
        public event EventHandler<EventArgs> Destroying;

        /// <inheritdoc/>
        public event EventHandler<HelpRequestedEventArgs> HelpRequested;

        internal event Action MustClose;

        public string CommandID { get; }

        /// <inheritdoc/>
        public string HelpID
        {
            get => StringMethods.LazyOr(helpId, CommandID);
            set => helpId = value;
        }

        /// <inheritdoc/>
        IPopupButtonControl IPopupButtonControlSite.Control
        {
            get
            {
                // Callers through the site interface must wait until SetControl has run, or this
                // throws.
                if (control == null) { throw new InvalidOperationException("control is null"); }

                return control;
            }
        }

        internal bool IsDefinedByComponent { get; private set; }

        internal UIElement Content
        {
            get
            {
                var element = control?.PopupContent as UIElement;
                // When no control has been set yet, Content returns null. When a control has been
                // set but its PopupContent is not a UIElement, Content throws instead.
                if (element == null && control != null) { throw new InvalidOperationException("Popup button control is not an UIElement: " + CommandID); }
                return element;
            }
        }

        /// <inheritdoc/>
        public void ClosePopup() => MustClose?.Invoke();

        internal void SetControl(IPopupButtonControl value)
        {
            Guard.NotNull(value, "value");

            control = value;
            control.SetSite(this);
            IsDefinedByComponent = true;
        }

        internal void Shutdown() => Destroying?.Invoke(this, EventArgs.Empty);

        internal void OnOpened() => Opened?.Invoke(this, EventArgs.Empty);

        internal void OnClosed() => Closed?.Invoke(this, EventArgs.Empty);

        /// <summary>
        /// Returns true only when a handler set Handled. Otherwise it returns false, and
        /// helpIdReturned holds the handler's HelpID if that is non-empty. If there is no handler,
        /// or the handler's ID is empty, helpIdReturned falls back to this object's HelpID.
        /// </summary>
        internal bool OpenHelp(out string helpIdReturned)
        {
            helpIdReturned = null;
            // The delegate is copied into a local so that an unsubscribe between the null check
            // and the call cannot leave a null to invoke.
            var helpRequested = HelpRequested;
            if (helpRequested != null)
            {
                var args = new HelpRequestedEventArgs();
                helpRequested(this, args);
                if (args.Handled) { return true; }
                helpIdReturned = args.HelpID;
            }

            if (helpIdReturned.IsNullOrEmpty()) { helpIdReturned = HelpID; }

            return false;
        }
    }
}

using torneTec.Common.FrameComponent;
using System;

namespace torneTec.Common.Windows.Frame.ComponentModel
{
    /// <summary>
    /// Ribbon control whose enabled state is recomputed on demand by asking UpdateCommandState
    /// handlers.
    /// </summary>
    internal abstract class RibbonControl : FrameControl, IMenuItem, IIconHolder
    {
        protected RibbonControl(string commandId, IIconRegistry icons) : base(commandId, icons)
        {
        }

        /// <summary>
        /// Raised when this control needs to be refreshed because its state has changed.
        /// </summary>
        public event EventHandler<UpdateCommandStateEventArgs> UpdateCommandState;

        /// <inheritdoc/>
        public bool BeginGroup { get; set; }

        /// <summary>
        /// Refreshes the state of this command, causing the associated WPF control to refresh.
        /// </summary>
        internal void RefreshCommandState()
        {
            // With no handlers the control is enabled, whatever its earlier state was.
            var isEnabled = true;
            var updateCommandState = UpdateCommandState;
            if (updateCommandState != null)
            {
                // Handlers start from the current state, so a handler that changes nothing keeps
                // it as is.
                var args = new UpdateCommandStateEventArgs(CommandID)
                {
                    IsEnabled = IsEnabled,
                };
                updateCommandState(this, args);
                isEnabled = args.IsEnabled;
            }

            SetEnabled(isEnabled);

        }

        /// <summary>
        /// Sets the state of the command.
        /// </summary>
        /// <remarks>Raises property changed "IsEnabled" to refresh the command state.</remarks>
        /// <param name="value">The new state</param>
        protected override void SetEnabled(bool value)
        {
            // Skips the notification when the state does not change, so a refresh over many
            // controls only redraws those that changed.
            if (value != IsEnabled)
            {
                base.SetEnabled(value);
                OnPropertyChanged(nameof(IsEnabled));
            }
        }
    }
}

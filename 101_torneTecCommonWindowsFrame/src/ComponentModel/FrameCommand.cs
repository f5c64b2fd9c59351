/*
 * Adapts a frame control ID to WPF's ICommand, with state pulled from the command handler.
 * RefreshState clears the enabled flag and then asks the handler to update this command, so a
 * handler that reports nothing leaves it disabled. Execute(object) hands off to the handler, while
 * Execute(binding) first queries the binding's state and fires it only when enabled.
 * CanExecuteChanged is mapped onto the global CommandManager.RequerySuggested.
 */
namespace torneTec.Common.Windows.Frame.ComponentModel
{
    using System;
    using System.Windows.Input;
    using torneTec.Common.FrameComponent;
    using torneTec.Common.Windows.Frame.Utilities;

    internal class FrameCommand : FrameControl, IFrameCommand, System.Windows.Input.ICommand
    {
        private readonly IFrameCommandHandler commandHandler;
        private bool isCheckable = false;
        private bool isChecked = false;

        internal FrameCommand(IFrameCommandHandler commandHandler, IIconRegistry icons, string id)
            : base(id, icons)
        {
            Guard.NotNull(commandHandler, nameof(commandHandler));

            this.commandHandler = commandHandler;
        }

        public event EventHandler CanExecuteChanged
        {
            // WPF holds RequerySuggested handlers weakly, so subscribers must keep their own
            // reference to the delegate.
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        /// <summary>
        /// Returns an empty string when the handler has no shortcut for this command.
        /// </summary>
        public string Shortcut => this.commandHandler.GetShortcut(this)?.ToString() ?? string.Empty;

        public bool IsChecked
        {
            get
            {
                // The getter has side effects for checkable commands: it refreshes state and
                // signals a requery if the enabled flag changed. Non-checkable commands return the
                // stored value without a refresh.
                if (IsCheckable)
                {
                    bool wasEnabled = IsEnabled;
                    RefreshState();

                    if (IsEnabled != wasEnabled)
                    {
                        // Notify that connected windows demanded updated state.
                        RaiseCanExecuteChanged();
                    }
                }

                return this.isChecked;
            }
        }

        public bool IsCheckable
        {
            get
            {
                return this.isCheckable;
            }

            set
            {
                if (IsCheckable != value)
                {
                    this.isCheckable = value;
                    // Reading the property forces that refresh.
                    _ = IsChecked; // Updates state
                }
            }
        }

        public bool CanExecute(object parameter)
        {
            RefreshState();
            return IsEnabled;
        }

        public void Execute(object parameter)
        { 
            this.commandHandler.Execute(this);
        }

        internal void Execute(FrameCommandBinding binding)
        {
            UpdateState(binding);

            if (IsEnabled)
            {
                binding.OnExecuted(EventArgs.Empty);
            }
        }

        internal void UpdateState(UpdateCommandStateEventArgs args)
        {
            // Enabled is always taken from args. Checked is applied only to checkable commands,
            // and only an actual change raises PropertyChanged.
            SetEnabled(args.IsEnabled);

            if (IsCheckable && this.isChecked != args.IsChecked)
            {
                this.isChecked = args.IsChecked;
                OnPropertyChanged("IsChecked");
            }
        }

        internal void UpdateState(FrameCommandBinding binding)
        {
            // Each call uses fresh args, which the binding's handlers fill before they are
            // applied.
            var args = new UpdateCommandStateEventArgs(CommandID);
            binding.OnUpdateCommandState(args);
            UpdateState(args);
        }

        internal void RaiseCanExecuteChanged()
        {
            CommandManager.InvalidateRequerySuggested();
        }

        internal (bool IsEnabled, bool IsChecked) GetState()
        {
            RefreshState();
            return (IsEnabled, this.isChecked);
        }

        private void RefreshState()
        {
            SetEnabled(false);
            this.commandHandler.UpdateState(this);
        }
    }
}

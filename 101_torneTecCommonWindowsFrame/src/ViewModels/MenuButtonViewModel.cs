using System;
using System.Windows.Input;
using torneTec.Common.FrameComponent;
using torneTec.Common.Windows.Frame.ComponentModel;

namespace torneTec.Common.Windows.Frame.ViewModels
{
    /// <summary>
    /// View model for an indirect frame command button without any associated user interface.
    /// </summary>
    internal class MenuButtonViewModel : MenuCommandViewModel, IMenuButton, IMenuItem, IIconHolder, ICommand
    {
        private MenuButtonType buttonType;

        /// <summary>
        /// Initializes a new instance of the <see cref="MenuButtonViewModel"/> class.
        /// </summary>
        /// <param name="command">The master command for this menu control with the static data.</param>
        /// <param name="icons">The icons registry to use.</param>
        internal MenuButtonViewModel(FrameCommand command, IIconRegistry icons)
            : base(command, icons)
        {
        }

        #region IMenuButton members
        #region From IMenuItem

        string IMenuItem.CommandID
        {
            get
            {
                return CommandId;
            }
        }

        string IMenuItem.HelpID
        {
            get
            {
                return HelpId;
            }
            set
            {
                HelpId = value;
            }
        }

        string IMenuItem.IconID
        {
            get
            {
                return IconId;
            }
            set
            {
                IconId = value;
            }
        }

        #endregion

        #region From IMenuButton

        bool IMenuButton.IsDefaultItem
        {
            // A plain button can never be the default item of a split button, so the flag always
            // reads false and setting it is ignored.
            get { return false; }
            set { }
        }

        #endregion
        #endregion

        /// <summary>
        /// Event to trigger a command state update (like <see cref="ICommand.CanExecute(object)"/>).
        /// </summary>
        public event EventHandler<UpdateCommandStateEventArgs> UpdateCommandState;

        /// <summary>
        /// Event to trigger the execution of the command (like <see cref="ICommand.Execute(object)"/>).
        /// </summary>
        public event EventHandler<EventArgs> Executed;

        /// <summary>
        /// Event raised to force re-evaluation of the command.
        /// </summary>
        /// <remarks>Uses WPF standard command manager.</remarks>
#pragma warning disable CA1043 // It is the recommended type for standard commands.
        public event EventHandler CanExecuteChanged
#pragma warning restore CA1043
        {
            add
            {
                // Subscribers are attached to the static CommandManager event, so they are
                // notified whenever WPF suggests a requery, not only when this button changes.
                CommandManager.RequerySuggested += value;
            }

            remove
            {
                CommandManager.RequerySuggested -= value;
            }
        }

        /// <summary>
        /// Gets an optional command that can be used to bind the control.
        /// </summary>
        /// <remarks>
        /// If the command was set to <see cref="MenuButtonType.ToggleButton"/>, the command is specific and similar
        /// to a check box.
        /// </remarks>
        public ICommand Command
        {
            get
            {
                // When no one subscribes to Executed, binding goes straight to the registered
                // frame command; otherwise this instance acts as the command so that Execute
                // raises Executed.
                return FrameCommand != null && Executed == null
                    ? FrameCommand
                    : this;
            }
        }

        /// <summary>
        /// Gets the value of the menu button type.
        /// </summary>
        public MenuButtonType ButtonType
        {
            get
            {
                // A checkable button reported as PlainButton becomes ToggleButton, and a button
                // that is not checkable is always PlainButton whatever type was set.
                return IsCheckable
                    ? buttonType == MenuButtonType.PlainButton ? MenuButtonType.ToggleButton : buttonType
                    : MenuButtonType.PlainButton;
            }

            internal set
            {
                buttonType = value;
            }
        }

        /// <summary>
        /// Gets the type of the control as an enum value.
        /// </summary>
        internal override ControlType Type
        {
            get
            {
                return ControlType.Button;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the control is enabled.
        /// </summary>
        public bool IsEnabled { get; set; } = true;

        #region From ICommand

        bool ICommand.CanExecute(object parameter)
        {
            // Copying the handler to a local keeps the null check and the call on the same
            // delegate, even if a subscriber detaches in between.
            EventHandler<UpdateCommandStateEventArgs> handler = UpdateCommandState;

            if (handler != null)
            {
                // Handlers receive the current state and may change it, and the results are
                // written back, so CanExecute also refreshes IsChecked.
                UpdateCommandStateEventArgs args = new(CommandId!)
                {
                    IsEnabled = IsEnabled,
                    IsChecked = IsChecked
                };

                handler(this, args);
                // Setting IsChecked only takes effect without a frame command while the button is
                // checkable, so a handler's IsChecked value can be dropped here.
                IsEnabled = args.IsEnabled;
                IsChecked = args.IsChecked;
            }

            return IsEnabled;
        }

        void ICommand.Execute(object parameter)
        {
            // CanExecute runs again first, so Executed is never raised while the handlers report
            // the button as disabled.
            if (((ICommand)this).CanExecute(parameter))
            {
                Executed?.Invoke(this, EventArgs.Empty);
            }
        }

        #endregion

        #region From IIconHolder

        void IIconHolder.AddIcon(object image)
        {
            Icon = IconRegistry.ImageFromBitmap(image);
        }

        #endregion

        // Forces re-evaluation of the button state.
        internal override void UpdateState()
        {
            // Only a button that acts as its own command needs a requery, because a frame command
            // tracks its own state. This forces every WPF command to be asked CanExecute again.
            if (Command == this)
            {
                CommandManager.InvalidateRequerySuggested();
            }
        }

        #region Types

        internal enum MenuButtonType
        {
            PlainButton,
            ToggleButton,
            RadioButton,
            CheckBox
        }

        #endregion
    }
}

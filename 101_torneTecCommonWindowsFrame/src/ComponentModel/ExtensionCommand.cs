/*
 * Exposes one automation-created custom command over a FrameCommand that ExtensionCommands builds
 * and binds. Caption, tooltip, description and visibility pass through to the FrameCommand.
 * Enabled and checked state live here and reach the frame when the binding asks
 * UpdateCommandState. Their setters call RaiseCanExecuteChanged so the UI requeries. Execute
 * routes back to the owning collection, which raises CommandExecuted.
 */
namespace torneTec.Common.Windows.Frame.ComponentModel
{
    using System;
    using System.Runtime.InteropServices;
    using torneTec.Common.Automation.UserInterface;
    using torneTec.Common.FrameComponent;
    using torneTec.Common.Windows.Frame.AutomationModel;
    using torneTec.Common.Windows.Frame.ToolAutomation;
    using torneTec.Common.Windows.Frame.Utilities;
    using torneTec.Common.Windows.Frame.ViewModels;

    internal class ExtensionCommand : IUiCommand, IAutomationFacadeSite
    {
        private readonly ExtensionCommands commands;
        private readonly FrameCommand frameCommand;
        /// <summary>
        /// The key under which the owning collection stores this command; the frame command ID is
        /// the prefix plus this key.
        /// </summary>
        private readonly string key;

        private MenuCommandViewModel control;
        private bool isEnabled;
        private bool isChecked;
        private readonly AutomationFacadeSite automationSite = new AutomationFacadeSite();

        internal ExtensionCommand(ExtensionCommands commands, FrameCommand frameCommand, string key)
        {
            Guard.NotNull(commands, nameof(commands));
            Guard.NotNull(frameCommand, nameof(frameCommand));
            Guard.NotEmpty(key, nameof(key));

            // New commands start enabled and unchecked.
            this.isEnabled = true;

            this.commands = commands;
            this.frameCommand = frameCommand;
            this.key = key;
        }

        public string Key
        {
            get
            {
                return this.key;
            }

            set
            {
                throw new NotImplementedException("Cannot set Key of UI extension control.");
            }
        }

        public string Caption
        {
            get
            {
                // The getter and setter convert between the frame's classic-menu caption form and
                // plain text, so automation clients read and write captions without the access-key
                // markup.
                return StringMethods.RemoveClassicMenuAccessKey(this.frameCommand.Caption);
            }

            set
            {
                this.frameCommand.Caption = StringMethods.EscapeClassicMenuAccessKey(value);
            }
        }

        public string Tooltip
        {
            get
            {
                return this.frameCommand.Tooltip;
            }

            set
            {
                this.frameCommand.Tooltip = value;
            }
        }

        public string Description
        {
            get
            {
                return this.frameCommand.Description;
            }

            set
            {
                this.frameCommand.Description = value;
            }
        }

        public string Keytip
        {
            get
            {
                // Goes through Control, so it throws COMException until SetControl has supplied a
                // menu view model.
                return Control.KeyTip;
            }

            set
            {
                Control.KeyTip = value;
            }
        }

        public bool IsCheckable
        {
            get
            {
                return this.frameCommand.IsCheckable;
            }

            set
            {
                throw new NotImplementedException("Cannot set IsCheckable of UI extension control.");
            }
        }

        public bool IsChecked
        {
            get
            {
                return this.isChecked;
            }

            set
            {
                if (this.isChecked != value)
                {
                    // Stored locally only. RaiseCanExecuteChanged makes WPF requery, and the
                    // binding then copies this value into the frame state through
                    // UpdateCommandState.
                    this.isChecked = value;
                    this.frameCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public bool IsEnabled
        {
            get
            {
                return this.isEnabled;
            }

            set
            {
                if (this.isEnabled != value)
                {
                    this.isEnabled = value;
                    this.frameCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public bool IsVisible
        {
            get
            {
                return this.frameCommand.Visible;
            }

            set
            {
                this.frameCommand.Visible = value;
            }
        }

        public IAutomationFacade Facade
        {
            get
            {
                return this.automationSite.Facade;
            }

            set
            {
                this.automationSite.Facade = value;
            }
        }

        internal FrameCommand FrameCommand => this.frameCommand;

        /// <summary>
        /// Any access before SetControl, or after it was given null, throws COMException with the
        /// resource message instead of a NullReferenceException.
        /// </summary>
        private MenuCommandViewModel Control
        {
            get
            {
                if (this.control == null)
                {
                    throw new COMException(Resource.InvalidObjectAutomationError);
                }
                
                return this.control;
            }
        }

        internal void SetControl(MenuCommandViewModel theControl)
        {
            this.control = theControl;
        }

        internal void ShutdownAutomation()
        {
            this.automationSite.Shutdown();
        }

        /// <summary>
        /// Called from the binding's UpdateCommandState handler that ExtensionCommands wires up,
        /// filling the args the FrameCommand then applies.
        /// </summary>
        internal void UpdateCommandState(UpdateCommandStateEventArgs args)
        {
            args.IsEnabled = IsEnabled;
            args.IsChecked = IsChecked;
        }

        /// <summary>
        /// No enabled check here; FrameCommand.Execute(binding) fires the binding only when the
        /// refreshed state is enabled.
        /// </summary>
        internal void Execute()
        {
            this.commands.Execute(this);
        }
    }
}

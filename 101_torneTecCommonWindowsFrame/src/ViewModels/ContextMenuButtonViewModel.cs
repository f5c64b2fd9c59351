/*
 * Represents one button in an extensible context menu, and also serves as its own ICommand.
 * Display values such as caption, description, tooltip, help ID, category, shortcut and icon
 * combine a locally set value with the optional FrameCommand. Execution and state updates each use
 * just one source, in a fixed order: the delegate set through the extensible-menu interface, then
 * the event, then the FrameCommand. SetMenuContext stores the context passed to those delegates,
 * and Destroy drops the handlers and user data.
 */
using System;
using torneTec.Common.ExtensibleContextMenus;
using torneTec.Common.FrameComponent;
using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Utilities;
using System.Windows.Input;
using System.Windows.Media;

namespace torneTec.Common.Windows.Frame.ViewModels
{
    internal class ContextMenuButtonViewModel : ContextMenuItemViewModel, IMenuButton, IMenuItem, IIconHolder, IExtensibleMenuButton, IHelpIdAccess, ICommand
    {
        private readonly FrameCommand command;
        private readonly IIconRegistry icons;
        private IExtensibleMenuContext menuContext;
        private ImageSource icon;
        private string caption;
        private string description;
        private string tooltip;
        private string helpId;
        private string iconId;
        private string category;
        private Action<IExtensibleMenuButton, IExtensibleMenuContext> executeHandler;
        private Action<IExtensibleMenuButton, IExtensibleMenuContext> updateStateHandler;

        internal ContextMenuButtonViewModel(FrameCommand command, IIconRegistry icons)
        {
            Guard.NotNull(icons, nameof(icons));
            // The command may be null. Every use of it below is null-conditional or checked first.
            this.command = command;
            this.icons = icons;
        }

        public event EventHandler<UpdateCommandStateEventArgs> UpdateCommandState;

        public event EventHandler<EventArgs> Executed;

        public event EventHandler CanExecuteChanged
        {
            add
            {
                // Forwarding to RequerySuggested means WPF re-queries CanExecute whenever the
                // CommandManager decides to. A change of IsEnabled alone raises nothing here.
                CommandManager.RequerySuggested += value;
            }
            remove
            {
                CommandManager.RequerySuggested -= value;
            }
        }

        public ICommand Command
        {
            get
            {
                return this;
            }
        }

        public string CommandID
        {
            get
            {
                return command?.CommandID;
            }
        }

        public string CommandId
        {
            get
            {
                return CommandID;
            }
        }

        public string Key { get; set; }

        public string Caption
        {
            get
            {
                // The local caption and the command's caption are combined via LazyOr. The result
                // is then passed through the access-key conversion.
                return StringMethods.ConvertClassicToWpfMenuAccessKey(StringMethods.LazyOr(caption, command?.Caption));
            }
            set
            {
                caption = value;
            }
        }

        public string Description
        {
            get
            {
                return StringMethods.LazyOr(description, command?.Description);
            }
            set
            {
                description = value;
            }
        }

        public bool IsVisible { get; set; } = true;

        public bool IsEnabled { get; set; } = true;

        public bool IsCheckable { get; set; }

        bool IMenuItem.Visible
        {
            get
            {
                return IsVisible;
            }
            set
            {
                IsVisible = value;
            }
        }

        public override bool Visible
        {
            get { return IsVisible; }
        }

        public override bool IsDefaultItem { get; set; }

        public bool IsChecked { get; set; }

        public string Shortcut
        {
            get
            {
                // Never null: when both sources give nothing, the shortcut is an empty string.
                return StringMethods.LazyOr(ShortcutKey, command?.Shortcut) ?? string.Empty;
            }
        }

        public string HelpId
        {
            get
            {
                return StringMethods.LazyOr(helpId, command?.HelpID);
            }
            set
            {
                helpId = value;
            }
        }

        public string HelpID
        {
            get
            {
                return this.HelpId;
            }
            set
            {
                this.HelpId = value;
            }
        }

        public ImageSource Icon
        {
            get
            {
                // The command's icon is cached on first read, so later command changes are not
                // seen. Setting the icon to null through IconId allows the lookup again on the
                // next read.
                return icon ??= command?.Icon;
            }
            internal set
            {
                icon = value;
            }
        }

        public string IconId
        {
            get
            {
                return iconId;
            }
            set
            {
                // An empty id clears the icon and stores the id as given.
                if (StringMethods.IsNullOrEmpty(value))
                {
                    Icon = null;
                    this.iconId = value;
                    return;
                }

                // An unknown id is only logged. Both the icon and the stored id keep their
                // previous values.
                var icon = this.icons.TryGetIcon(value);
                if (icon != null)
                {
                    Icon = icon;
                    this.iconId = value;
                }
                else
                {
                    Log.Error("Unknown icon id, ignored: " + value);
                }
            }
        }

        public string IconID
        {
            get
            {
                return this.IconId;
            }
            set
            {
                this.IconId = value;
            }
        }

        public string ShortcutKey { get; set; }

        public object UserData { get; set; }

        public Action<IExtensibleMenuButton, IExtensibleMenuContext> Execute
        {
            get
            {
                return executeHandler;
            }
            set
            {
                executeHandler = value;
            }
        }

        Action<IExtensibleMenuButton, IExtensibleMenuContext> IExtensibleMenuButton.UpdateState
        {
            get
            {
                return updateStateHandler;
            }
            set
            {
                updateStateHandler = value;
            }
        }

        public string Tooltip
        {
            get
            {
                return StringMethods.LazyOr(tooltip, command?.Tooltip);
            }
            set
            {
                tooltip = value;
            }
        }

        public string Category
        {
            get
            {
                return StringMethods.LazyOr(category, command?.Category);
            }
            set
            {
                category = value;
            }
        }

        public bool BeginGroup
        {
            get
            {
                return this.HasSeparator;
            }
            set
            {
                this.HasSeparator = value;
            }
        }

        internal override ControlType Type
        {
            get { return ControlType.Button; }
        }

        public void AddIcon(object image)
        {
            this.Icon = this.icons.ImageFromBitmap(image);
        }

        bool ICommand.CanExecute(object parameter)
        {
            return this.IsEnabled;
        }

        void ICommand.Execute(object parameter)
        {
            // A disabled button does nothing, even when Execute is called directly and not through
            // WPF.
            if (!this.IsEnabled)
            {
                return;
            }

            // Only the first available handler runs, even if several are set.
            if (this.executeHandler != null)
            {
                this.executeHandler(this, this.menuContext);
            }
            else if (this.Executed != null)
            {
                this.Executed(this, EventArgs.Empty);
            }
            else
            {
                this.command?.Execute(parameter);
            }
        }

        internal override void Destroy()
        {
            // Clears handlers and user data so the menu no longer holds on to them. The command
            // and icon registry stay.
            this.UpdateCommandState = null;
            this.Executed = null;
            this.updateStateHandler = null;
            this.executeHandler = null;
            this.UserData = null;
        }

        internal override bool HasKey(string key)
        {
            // Matches either the menu key or the command id. For example, a null key matches a
            // button whose Key is null.
            return this.Key == key || this.CommandId == key;
        }

        internal override void UpdateState()
        {
            if (this.updateStateHandler != null)
            {
                this.updateStateHandler(this, this.menuContext);
            }
            else if (this.UpdateCommandState != null)
            {
                // The event path starts from the current enabled and checked state, and copies the
                // handler's result back.
                var e = new UpdateCommandStateEventArgs(this.CommandID)
                {
                    IsEnabled = this.IsEnabled,
                    IsChecked = this.IsChecked
                };
                this.UpdateCommandState(this, e);
                this.IsEnabled = e.IsEnabled;
                this.IsChecked = e.IsChecked;
            }
            else if (this.command != null)
            {
                // Only the command path also refreshes visibility and checkability. The other two
                // paths leave those values unchanged.
                var (isEnabled, isChecked) = this.command.GetState();
                this.IsEnabled = isEnabled;
                this.IsChecked = isChecked;
                this.IsVisible = this.command.Visible;
                this.IsCheckable = this.command.IsCheckable;
            }
        }

        internal override void SetMenuContext(IExtensibleMenuContext context)
        {
            // Stored for later Execute and UpdateState delegate calls. It stays null until set,
            // and the delegates receive that null.
            this.menuContext = context;
        }

        internal override object GetExtensibleMenuItem()
        {
            return this;
        }
    }
}

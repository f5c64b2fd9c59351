using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Utilities;
using System.ComponentModel;
using System.Linq;

namespace torneTec.Common.Windows.Frame.ViewModels
{
    /// <summary>
    /// View model base class for menu commands.
    /// </summary>
    internal abstract class MenuCommandViewModel : MenuControlViewModel
    {
        private readonly FrameCommand command;
        private bool isCheckable;
        private bool isChecked;

        /// <summary>
        /// Initializes a new instance of the <see cref="MenuCommandViewModel"/> class.
        /// </summary>
        /// <param name="command">The master command for this menu control.</param>
        /// <param name="icons">The icons registry to use.</param>
        protected MenuCommandViewModel(FrameCommand command, IIconRegistry icons)
        {
            Guard.NotNull(icons);

            this.command = command;
            IconRegistry = icons;

            if (this.command != null)
            {
                // This subscription must be removed in DetachModel or in PostProcessConfiguration;
                // otherwise the command keeps this view model alive and keeps forwarding changes
                // to it.
                this.command.PropertyChanged += OnFrameCommandPropertyChanged;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the control is visible.
        /// </summary>
        public override bool Visible => command?.Visible ?? base.Visible;

        /// <summary>
        /// Gets or sets a value indicating whether the control is toggled.
        /// </summary>
        public bool IsChecked
        {
            get
            {
                // A registered command owns the checked state. The local value counts only without
                // a command and only while checkable, so clearing IsCheckable also makes IsChecked
                // read false.
                return command?.IsChecked ?? (isCheckable && isChecked);
            }

            set
            {
                // Writes are ignored while a command is attached, because the getter would keep
                // returning the command's value.
                if (command == null && isCheckable && isChecked != value)
                {
                    isChecked = value;
                    OnPropertyChanged(nameof(IsChecked));
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the control can be toggled. Only relevant for buttons.
        /// </summary>
        public bool IsCheckable
        {
            get
            {
                return command?.IsCheckable ?? isCheckable;
            }

            set
            {
                if (command == null && isCheckable != value)
                {
                    isCheckable = value;
                    OnPropertyChanged(nameof(IsCheckable));
                }
            }
        }

        /// <summary>
        /// Gets the shortcut as a string to show in the tooltip.
        /// </summary>
        public string Shortcut
        {
            get
            {
                return command?.Shortcut ?? string.Empty;
            }
        }

        /// <summary>
        /// Gets the tooltip and the shortcut together for the use in controls.
        /// </summary>
        public string TooltipAndShortcut
        {
            get
            {
                string shortcut = Shortcut;

                // For example, tooltip "Save" with shortcut "Ctrl+S" gives "Save (Ctrl+S)"; with
                // no shortcut only the tooltip is shown.
                return shortcut.IsNullOrEmpty()
                    ? Tooltip
                    : $"{Tooltip} ({shortcut})";
            }
        }

        /// <summary>
        /// Gets a value indicating whether the control is valid for the usage in the quick access toolbar.
        /// </summary>
        internal override bool IsValidForQuickAccessToolbar
        {
            get
            {
                return true;
            }
        }

        #region Overrides

        /// <summary>
        /// Gets the master command for this menu control.
        /// </summary>
        protected override FrameControl Control
        {
            get
            {
                return command;
            }
        }

        /// <summary>
        /// Gets the icons registry to use.
        /// </summary>
        protected override IIconRegistry IconRegistry { get; }

        #endregion

        /// <summary>
        /// Gets the master command for this menu control.
        /// </summary>
        protected FrameCommand FrameCommand
        {
            get
            {
                return command;
            }
        }

        /// <summary>
        /// Runs a post-process step after the complete loading of the component configuration.
        /// </summary>
        /// <returns>Whether the item should be retained as valid item.</returns>
        /// <remarks>Assumes that all FrameComponent objects of the client component already present.</remarks>
        public override bool PostProcessConfiguration()
        {
            bool result = base.PostProcessConfiguration();

            // A null command passes this check. Only a command that exists but was not defined by
            // any component is rejected, and it is unsubscribed here because the item is dropped.
            if (command?.IsDefinedByComponent == false)
            {
                Log.Warning($"Unknown command ID, ignored: {CommandId}");
                command.PropertyChanged -= OnFrameCommandPropertyChanged;
                result = false;
            }

            return result;
        }

        // Detaches the view model from its model.
        internal override void DetachModel(bool deep)
        {
            if (command != null)
            {
                command.PropertyChanged -= OnFrameCommandPropertyChanged;
            }

            base.DetachModel(deep);
        }

        // Creates a new independent copy of this menu item.
        internal override MenuItemViewModel CustomCopy(bool clearKeyTip = true)
        {
            // The memberwise clone shares the command but not the event subscription, so the copy
            // must register its own handler.
            MenuCommandViewModel result = (MenuCommandViewModel)base.CustomCopy(clearKeyTip);

            if (result.command != null)
            {
                result.command.PropertyChanged += result.OnFrameCommandPropertyChanged;
            }

            return result;
        }

        #region Private implementation

        // Some property changes of the command need to be forwarded to this control.
        // Here we check for the (one) of the properties and forward the change.
        private void OnFrameCommandPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            // Only the listed names are passed on, so a new command property that the UI shows
            // must be added to ForwardedProperties.
            var matching = ForwardedProperties.FirstOrDefault(name => name == args.PropertyName);

            if (matching?.IsNullOrEmpty() == false)
            {
                OnPropertyChanged(matching);
            }
        }

        #region Types

        // The properties that need to be forwarded, i. e. they might change without setting them via this control.
        private static readonly string[] ForwardedProperties =
        [
            "IsEnabled",
            nameof(Visible),
            nameof(IsChecked),
            nameof(Caption),
            nameof(Icon),
            nameof(LargeIcon)
        ];

        #endregion
        #endregion
    }
}

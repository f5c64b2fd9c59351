using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Utilities;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Media;
using System.Xml;

namespace torneTec.Common.Windows.Frame.ViewModels
{
    /// <summary>
    /// View model base class for menu controls which are slightly more complex.
    /// </summary>
    internal abstract class MenuControlViewModel : MenuItemViewModel, IHelpIdAccess
    {
        private string? caption;
        private string? tooltip;
        private string? description;
        private string? helpId;
        private string? category;
        private string? iconId;
        private ImageSource? icon;
        private ImageSource? largeIcon;

        /// <summary>
        /// Initializes a new instance of the <see cref="MenuControlViewModel"/> class.
        /// </summary>
        protected MenuControlViewModel()
        {
            Style = RibbonControlStyle.Auto;
        }

        /// <summary>
        /// Gets the caption title of the caption.
        /// </summary>
        public override string Caption
        {
            get
            {
                // A user override wins over the command caption. The command caption has its
                // classic menu access key removed before it is shown.
                return caption.LazyOr(Control?.Caption.RemoveClassicMenuAccessKey());
            }

            set
            {
                caption = value;
                OnPropertyChanged(nameof(Caption));
            }
        }

        /// <summary>
        /// Gets the tooltip for this control.
        /// </summary>
        public string Tooltip
        {
            get
            {
                // The tooltip falls back from the local override to the command tooltip and then
                // to the caption, so it is only empty when all three are empty.
                return tooltip.LazyOr(Control?.Tooltip).LazyOr(Caption);
            }

            set
            {
                tooltip = value;
            }
        }

        /// <summary>
        /// Gets the description for this control, which is an enhanced version of <see cref="Tooltip"/>.
        /// </summary>
        public string Description
        {
            get
            {
                return description.LazyOr(Control?.Description);
            }

            set
            {
                description = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the tooltip is shown with all available information.
        /// </summary>
        public bool ShowScreenTip
        {
            get
            {
                return !Description.IsNullOrEmpty();
            }
        }

        /// <summary>
        /// Gets the category of this control, which is usually only relevant for toolbars.
        /// </summary>
        public string Category
        {
            get
            {
                return category.LazyOr(Control?.Category);
            }

            set
            {
                category = value;
            }
        }

        /// <summary>
        /// Gets the online help ID of this control.
        /// </summary>
        public virtual string HelpId
        {
            get
            {
                return helpId.LazyOr(Control?.HelpID);
            }

            internal set
            {
                helpId = value;
            }
        }

        /// <summary>
        /// Gets the ribbon style of this control.
        /// </summary>
        public RibbonControlStyle Style { get; internal set; }

        /// <summary>
        /// Gets the image to use as an icon.
        /// </summary>
        public override ImageSource? Icon
        {
            get
            {
                return icon ?? Control?.Icon;
            }

            internal set
            {
                icon = value;
                OnPropertyChanged(nameof(Icon));
            }
        }

        /// <summary>
        /// Gets the image to use as a large icon, which is only used in a ribbon context.
        /// </summary>
        public ImageSource? LargeIcon
        {
            get
            {
                return largeIcon ?? Control?.LargeIcon;
            }

            private set
            {
                largeIcon = value;
                OnPropertyChanged(nameof(LargeIcon));
            }
        }

        /// <summary>
        /// Gets the command ID via <see cref="IHelpIdAccess"/>.
        /// </summary>
        public string CommandId
        {
            get
            {
                string result = string.Empty;

                if (Control?.CommandID != null)
                {
                    // Inside this branch Control and its CommandID are known to be non-null, so
                    // the result is never null.
                    result = Control?.CommandID;
                }

                return result;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the control is valid for the customization.
        /// </summary>
        internal override bool IsValidForCustomization
        {
            get
            {
                return Control != null;
            }
        }

        /// <summary>
        /// Gets or sets the icon ID of this control.
        /// </summary>
        internal string? IconId
        {
            get
            {
                return iconId.LazyOr(Control?.IconID);
            }

            set
            {
                // The comparison is made against the effective ID, including the one inherited
                // from the command. Setting the same value again therefore does not reload the
                // icons.
                if (value != IconId)
                {
                    iconId = value;
                    // Both icon sizes are looked up in the registry again whenever the ID changes,
                    // even when the lookup finds nothing.
                    Icon = IconRegistry.TryGetIcon(value);
                    LargeIcon = IconRegistry.TryGetLargeIcon(value);
                }
            }
        }

        /// <summary>
        /// Gets the master control for this menu control.
        /// </summary>
        protected abstract FrameControl Control { get; }

        /// <summary>
        /// Gets the icons registry to use.
        /// </summary>
        protected abstract IIconRegistry IconRegistry { get; }

        /// <summary>
        /// Runs a post-process step after the complete loading of the component configuration.
        /// </summary>
        /// <returns>Whether the item should be retained as valid item.</returns>
        /// <remarks>Assumes that all FrameComponent objects of the client component already present.</remarks>
        public override bool PostProcessConfiguration()
        {
            bool result = base.PostProcessConfiguration();
            // IconId already includes the fallback to the command's icon ID, so icons can be
            // resolved even without a user override.
            string? id = IconId;

            if (Icon == null)
            {
                Icon = IconRegistry.TryGetIcon(id);
            }

            if (LargeIcon == null)
            {
                LargeIcon = IconRegistry.TryGetLargeIcon(id);
            }

            // Only a user override is reported. An unresolved icon ID that comes from the command
            // alone produces no warning.
            if (!iconId.IsNullOrEmpty() && Icon == null && LargeIcon == null)
            {
                Log.Warning($"Unknown icon ID, ignored: {iconId}");
            }

            return result;
        }

        #region Customization

        // Saves the customization data for this control for a single control element.
        internal override void SaveCustomization(XmlWriter writer)
        {
            Guard.NotNull(writer);

            // Items without a command ID are skipped, because the key attribute is what identifies
            // the control when customizations are loaded again.
            if (!CommandId.IsNullOrEmpty())
            {
                writer.WriteStartElement("control");
                writer.WriteAttribute("key", CommandId);
                // The caption is stored without its access key, so the saved value matches what
                // the ribbon displays.
                writer.WriteAttribute("caption", Caption.RemoveClassicMenuAccessKey());
                writer.WriteAttribute("tooltip", Tooltip);
                writer.WriteAttribute("description", Description);

                // Only a user override of the icon is written. An icon inherited from the command
                // is not stored.
                if (!iconId.IsNullOrEmpty())
                {
                    writer.WriteAttribute("iconId", iconId);
                }

                writer.WriteEndElement();
            }
        }

        #region Overrides

        // Tries to get the view model for the item with the given command key.
        internal override MenuItemViewModel TryGetItem(string commandId)
        {
            return CommandId == commandId
                ? this
                : base.TryGetItem(commandId);
        }

        #endregion
        #endregion
    }
}

using System;
using System.ComponentModel;
using System.Diagnostics;
using torneTec.Common.FrameComponent;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ComponentModel
{
    /// <summary>
    /// Base class for all control types (separately for components and windows). 
    /// </summary>
    [DebuggerDisplay("Id = {" + nameof(CommandID) + "}")]
    internal abstract class FrameControl : ViewModelBase
    {
        private readonly IIconRegistry icons;
        private string caption;
        private string helpId;
        private string iconId;
        private System.Windows.Media.ImageSource icon;
        private System.Windows.Media.ImageSource largeIcon;
        private bool isEnabled = true;
        private bool isVisible = true;

        /// <summary>
        /// The command id must be non-empty because it is also the fallback for HelpID and IconID.
        /// </summary>
        protected FrameControl(string commandId, IIconRegistry icons)
        {
            Guard.NotEmpty(commandId, nameof(commandId));
            Guard.NotNull(icons, nameof(icons));

            CommandID = commandId;
            this.icons = icons;
        }

        /// <summary>
        /// Gets the command id.
        /// </summary>
        public string CommandID { get; }

        /// <summary>
        /// Gets or sets the caption.
        /// </summary>
        public string Caption
        {
            get => caption;
            set
            {
                if (value != caption)
                {
                    caption = value;
                    OnPropertyChanged(nameof(Caption));
                }
            }
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the tooltip text.
        /// </summary>
        public string Tooltip { get; set; }

        /// <summary>
        /// Gets or sets the category.
        /// </summary>
        public string Category { get; set; }

        /// <summary>
        /// The help id.
        /// </summary>
        public string HelpID
        {
            // An unset or empty help id falls back to the command id, so HelpID is never empty.
            get => !String.IsNullOrEmpty(helpId) ? helpId : CommandID;
            set => helpId = value;
        }

        /// <summary>
        /// Determines whether the control is visible.
        /// </summary>
        public bool Visible
        {
            get => isVisible;
            set
            {
                if (isVisible != value)
                {
                    isVisible = value;
                    OnPropertyChanged(nameof(Visible));
                }
            }
        }

        /// <summary>
        /// Gets or sets the icon id.
        /// </summary>
        public string IconID
        {
            // An unset or empty icon id falls back to the command id; for example, command
            // "Edit.Copy" with no IconID looks up the icon "Edit.Copy".
            get => !String.IsNullOrEmpty(iconId) ? iconId : CommandID;
            set
            {
                // Compares with the effective id, so setting the id to the command id while unset
                // changes nothing and raises no notification.
                if (value != IconID)
                {
                    iconId = value;
                    OnIconChanged();
                }
            }
        }

        /// <summary>
        /// Returns true, if a component has registered this frame control.
        /// </summary>
        internal bool IsDefinedByComponent { get; set; }

        /// <summary>
        /// Provides access to the icon registry.
        /// </summary>
        internal IIconRegistry IconRegistry => icons;

        /// <summary>
        /// Gets or sets a value indicating whether the command is enabled (no UI representation).
        /// For UI representation, see <see cref="SetEnabled"/>.
        /// </summary>
        internal bool IsEnabled
        {
            // Changed only through SetEnabled, so derived classes can add UI updates around the
            // state change.
            get => isEnabled;
            private set
            {
                if (IsEnabled != value)
                {
                    isEnabled = value;
                    OnPropertyChanged(nameof(IsEnabled));
                }
            }
        }

        /// <summary>
        /// Gets an icon.
        /// </summary>
        internal System.Windows.Media.ImageSource Icon => icon ?? (icon = icons.TryGetIcon(IconID));

        /// <summary>
        /// Gets a large icon.
        /// </summary>
        internal System.Windows.Media.ImageSource LargeIcon => largeIcon ?? (largeIcon = icons.TryGetLargeIcon(IconID));

        public void AddIcon(object image)
        {
            // Registers under CommandID, not IconID, so a control with a custom IconID still shows
            // its previous icon.
            icons.AddBitmap(CommandID, image);
            OnIconChanged();
        }

        protected virtual void SetEnabled(bool value)
        {
            IsEnabled = value;
        }

        /// <summary>
        /// Clears both caches so the next Icon or LargeIcon read looks the image up again, then
        /// notifies bindings.
        /// </summary>
        private void OnIconChanged()
        {
            icon = null;
            largeIcon = null;
            OnPropertyChanged(nameof(Icon));
            OnPropertyChanged(nameof(LargeIcon));
        }
    }
}

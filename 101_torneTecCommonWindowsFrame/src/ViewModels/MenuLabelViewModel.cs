using System.Windows.Media;

namespace torneTec.Common.Windows.Frame.ViewModels
{
    /// <summary>
    /// View model for a menu label.
    /// </summary>
    internal class MenuLabelViewModel : MenuItemViewModel
    {
        private string caption;

        /// <summary>
        /// Initializes a new instance of the <see cref="MenuLabelViewModel"/> class.
        /// </summary>
        /// <param name="caption">The label title to use.</param>
        internal MenuLabelViewModel(string caption)
        {
            // The caption is stored exactly as given and is not checked for null or empty.
            this.caption = caption;
        }

        /// <summary>
        /// Gets the caption text of the label.
        /// </summary>
        public override string Caption
        {
            get
            {
                return caption;
            }
            set
            {
                caption = value;
            }
        }

        // Only relevant for context menu icon indication.
        public override ImageSource Icon
        {
            get
            {
                return null;
            }

            // ReSharper disable once ValueParameterNotUsed
            internal set
            {
            }
        }

        /// <summary>
        /// Gets the type of the control as an enum value.
        /// </summary>
        internal override ControlType Type
        {
            get
            {
                return ControlType.Label;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the control is visible in the customization dialog.
        /// </summary>
        internal override bool IsVisibleForCustomization
        {
            get
            {
                // Labels are structural only, so they are never listed in the customization
                // dialog.
                return false;
            }
        }
    }
}

using System.Windows.Media;

namespace torneTec.Common.Windows.Frame.ViewModels
{
    /// <summary>
    /// View model for a separator menu line.
    /// </summary>
    internal class MenuSeparatorViewModel : MenuItemViewModel
    {
        /// <summary>
        /// Gets the title of the separator (for debugging only).
        /// </summary>
        public override string Caption
        {
            get
            {
                // This fixed text is only for diagnostics, and assigning a caption has no effect.
                return "(Separator)";
            }

            // ReSharper disable once ValueParameterNotUsed
            set
            {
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
                // This type is what NormalizeSeparators checks to decide which items it may hide.
                return ControlType.Separator;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the control is visible in the customization dialog.
        /// </summary>
        internal override bool IsVisibleForCustomization
        {
            get
            {
                // Separators come from group flags and are never offered as customizable items.
                return false;
            }
        }
    }
}

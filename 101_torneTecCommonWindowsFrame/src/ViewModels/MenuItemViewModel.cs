using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Utilities;
using System.Collections.Generic;
using System.Windows.Media;
using System.Xml;

namespace torneTec.Common.Windows.Frame.ViewModels
{
    /// <summary>
    /// View model base class for menu items which can be contained in a <see cref="MenuItemsCollection"/>.
    /// </summary>
    internal abstract class MenuItemViewModel : ViewModelBase, IRibbonGroupItemViewModel, IKeyTipSupport
    {
        private string? keyTip;

        /// <inheritdoc />
        public abstract string Caption { get; set; }

        /// <inheritdoc />
        public abstract ImageSource? Icon { get; internal set; }

        internal abstract ControlType Type { get; }
        public virtual IReadOnlyList<MenuItemViewModel>? ChildItems => null;

        /// <summary>
        /// Gets or sets a value whether the control is visible.
        /// </summary>
        public virtual bool Visible
        {
            get
            {
                return visible;
            }

            set
            {
                // The comparison uses the virtual Visible, so in classes that derive Visible from
                // a command, setting it can be a no-op even when the field differs.
                if (Visible != value)
                {
                    visible = value;
                    OnPropertyChanged(nameof(Visible));
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether a separator comes before this item.
        /// </summary>
        public bool BeginGroup { get; set; }

        /// <inheritdoc />
        public string KeyTip
        {
            get
            {
                // A null key tip is reported as empty, which is why CustomCopy can clear it by
                // assigning null.
                return keyTip ?? string.Empty;
            }
            set
            {
                keyTip = value;
            }
        }

        internal virtual bool IsValidForQuickAccessToolbar => false;
        internal virtual bool IsValidForRibbonGroup => true;
        internal virtual bool IsValidForCustomization => false;
        internal virtual bool IsVisibleForCustomization => Visible;
        internal virtual bool HasMenuItems => false;
        internal virtual IReadOnlyList<MenuItemViewModel>? RawChildItems => null;

        /// <summary>
        /// Runs a post-process step after the complete loading of the component configuration.
        /// </summary>
        /// <returns>Whether the item should be retained as valid item.</returns>
        /// <remarks>Assumes that all FrameComponent objects of the client component already present.</remarks>
        public virtual bool PostProcessConfiguration()
        {
            return true;
        }

        // Creates a clone of this menu item, which can be added at a different place. Refined by descendant classes.
        internal virtual MenuItemViewModel CustomCopy(bool clearKeyTip = true)
        {
            // MemberwiseClone is a shallow copy: references, including the command, are shared
            // with the original, and event subscriptions are not renewed. Derived classes must
            // reattach them.
            MenuItemViewModel result = (MenuItemViewModel)MemberwiseClone();

            if (clearKeyTip)
            {
                // Key tips are cleared by default so the copy does not clash with the original's
                // key tip when placed elsewhere.
                result.KeyTip = null;
            }

            return result;
        }

        #region Internal virtual methods

        // Saves the customization data of this item (if possible).
        internal virtual void SaveCustomization(XmlWriter writer)
        {
        }

        // Detaches the view model from its model.
        internal virtual void DetachModel(bool deep)
        {
        }

        // Updates the state of any child items if available (normally this method does nothing).
        internal virtual void UpdateState()
        {
        }

        // Expands the separators into groups for ribbon group panel.
        internal virtual void ExpandSeparators()
        {
            // Since separators initially cannot be managed by the ribbon group panel,
            // the separators are expanded into their own menu group.Expanding the separators
            // into their own group only works for the main ribbon group panel.
        }

        // Gets the view model for the item with a certain command id, or null if it does not exist here or below.
        internal virtual MenuItemViewModel? TryGetItem(string commandId)
        {
            // The base type holds no command ID. Derived classes match themselves and then fall
            // back to this method.
            return null;
        }
        #endregion

        #region Member variables

        private bool visible = true;

        #endregion
    }
}

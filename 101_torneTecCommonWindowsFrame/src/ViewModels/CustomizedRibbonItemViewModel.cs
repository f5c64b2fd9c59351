using System.Collections.ObjectModel;
using System.Windows.Media;

using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ViewModels
{
    /// <summary>
    /// This ViewModel is to be implemented by anything that is supposed to be part of a customized
    /// ribbon's menu tree except <see cref="MenuItemViewModel"/>. The menu tree item in the View
    /// has a DataTemplateSelector which chooses the appropriate DataTemplate depending on the
    /// ViewModel implementation.
    /// </summary>
    internal abstract class CustomizedRibbonItemViewModel : ViewModelBase
    {
        // fields
        private bool isSelected;
        /// <summary>
        /// Both flags are stored here so that every tree item shares the same selection and
        /// expansion behaviour for the view.
        /// </summary>
        private bool isExpanded;

        // properties - abstract
        /// <summary>
        /// Gets the caption.
        /// </summary>
        public abstract string Caption
        {
            // The setter is internal, so only code in this assembly can rename an item while the
            // view can still read the caption.
            get; internal set;
        }

        // properties - private abstract
        /// <summary>
        /// Gets the item that is the direct parent item of the current item.
        /// </summary>
        private protected abstract CustomizedRibbonItemViewModel ParentItem
        {
            // NearestSiblingItem relies on this, so every derived item that can be reached there
            // must return a non-null parent.
            get;
        }

        // methods
        internal abstract void OnSelectionChanged(CustomizedRibbonItemViewModel selectedItem);

        // constructors
        protected CustomizedRibbonItemViewModel()
        {
        }

        // properties
        /// <summary>
        /// Gets the child items this item is made up of.
        /// </summary>
        /// <remarks>
        /// This is part of <see cref="CustomizedRibbonItemViewModel"/>'s public interface by design.
        /// It prevents the type from becoming type specific, that is, it allows CustomizeDialogView
        /// to work in a type independent manner.
        /// </remarks>
        public ObservableCollection<CustomizedRibbonItemViewModel> Items { get;  }
            = new ObservableCollection<CustomizedRibbonItemViewModel>();

        public bool IsSelected
        {
            get
            {
                return this.isSelected;
            }
            set
            {
                // OnSelectionChanged runs only on a real change, after the new value is stored and
                // announced, so handlers read the updated state.
                if (value != this.isSelected)
                {
                    this.isSelected = value;
                    this.OnPropertyChanged(nameof(this.IsSelected));

                    // raise event to be able to update visibility of group contents
                    this.OnSelectionChanged(this);
                }
            }
        }

        /// <summary>
        /// Gets or sets a flag indicating if the item is expanded or collapsed.
        /// </summary>
        public bool IsExpanded
        {
            get
            {
                return this.isExpanded;
            }
            set
            {
                // Setting the same value again raises no notification, which avoids feedback loops
                // with the tree view binding.
                if (value != this.isExpanded)
                {
                    this.isExpanded = value;
                    this.OnPropertyChanged(nameof(this.IsExpanded));
                }
            }
        }

        /// <summary>
        /// Gets the caption including the suffix " (Custom)" if there is a custom caption.
        /// </summary>
        public virtual string CustomCaption
        {
            get
            {
                return this.Caption;
            }
        }

        /// <summary>
        /// Gets the icon.
        /// </summary>
        public virtual ImageSource Icon
        {
            // The base item has no icon; derived items override this when they show one.
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Gets a flag indicating if the Item is disabled and cannot be selected by the user.
        /// </summary>
        public virtual bool IsDisabled
        {
            get
            {
                return false;
            }
        }

        // properties - internal virtual
        /// <summary>
        /// Gets the TabSetViewModel this item belongs to.
        /// </summary>
        internal virtual CustomizeRibbonPageViewModel.CustomizedRibbonTabSetViewModel TabSetContext
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the TabViewModel this item belongs to.
        /// </summary>
        internal virtual CustomizeRibbonPageViewModel.CustomizedRibbonTabViewModel TabContext
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the GroupViewModel this item belongs to.
        /// </summary>
        internal virtual CustomizeRibbonPageViewModel.CustomizedRibbonGroupViewModel GroupContext
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the GroupItemViewModel this item belongs to.
        /// </summary>
        internal virtual CustomizeRibbonPageViewModel.CustomizedGroupItemViewModel GroupItem
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Gets a flag indicating if the item can be renamed.
        /// </summary>
        internal virtual bool CanRename
        {
            // All capability flags default to false, so an item type can only be renamed, deleted,
            // added to or moved if it overrides the flag.
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets a flag indicating if the item can be deleted.
        /// </summary>
        internal virtual bool CanDelete
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets a flag indicating if item can be added to group.
        /// </summary>
        internal virtual bool CanAddGroupItem
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets a flag indicating if the item can be moved up.
        /// </summary>
        internal virtual bool CanMoveUp
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets a flag indicating if the item can be moved down.
        /// </summary>
        internal virtual bool CanMoveDown
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the nearest sibling, which may be the item below, above or the item's parent.
        /// </summary>
        internal virtual CustomizedRibbonItemViewModel NearestSiblingItem
        {
            get
            {
                // The next sibling wins over the previous one, and the parent is returned last.
                // For siblings [A, B, C], B gives C, C gives B, and a lone item gives its parent.
                // An item that is not in its parent's Items (index -1) also falls back to the
                // parent.
                ObservableCollection<CustomizedRibbonItemViewModel> siblins = this.ParentItem.Items;
                int index = siblins.IndexOf(this);

                // if there is a valid next item return it
                if (0 <= index && index < (siblins.Count - 1))
                {
                    return siblins[index + 1];
                }
                else if (index > 0)
                {
                    return siblins[index - 1];
                }
                else
                {
                    return this.ParentItem;
                }
            }
        }

        // methods - internal virtual
        internal virtual void MoveUp()
        {
        }

        /// <summary>
        /// The move and delete operations do nothing in the base class, so calling them on an item
        /// that does not support them has no effect.
        /// </summary>
        internal virtual void MoveDown()
        {
        }

        internal virtual void Delete()
        {
        }

        // methods - protected static
        /// <summary>
        /// Generates the <see cref="CustomCaption"/> from the passed arguments.
        /// </summary>
        /// <param name="caption">Caption.</param>
        /// <param name="isCustom">True if caption was customized by user.</param>
        /// <returns>Returns customized caption.</returns>
        protected static string GetCustomCaption(string caption, bool isCustom)
        {
            // For caption "Save" with isCustom true the result is "Save (Custom)"; with false the
            // caption is returned unchanged, including null.
            if (!isCustom)
            {
                return caption;
            }
            else
            {
                return caption + " (Custom)";
            }
        }
    }
}

using System.Collections.ObjectModel;
using System.Windows.Input;

using torneTec.Common.Windows.Frame.Environment;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ViewModels
{
    /// <summary>
    /// This ViewModel is assigned to the dialog page that allows you to customize the
    /// QuickAccessToolbar.
    /// </summary>
    internal class CustomizeQuickAccessBarPageViewModel : CustomizePageViewModel
    {
        // fields
        private readonly RibbonViewModel ribbon;
        private readonly ICustomizeQuickAccessBarPageServices pageServices;

        private readonly RelayCommand addItemCommand;
        private readonly RelayCommand removeItemCommand;
        private readonly RelayCommand moveItemUpCommand;
        private readonly RelayCommand moveItemDownCommand;
        private readonly RelayCommand resetSettingsCommand;

        /// <summary>
        /// -1 means no item is selected; all the command checks treat any index outside 0..Count-1
        /// as no selection.
        /// </summary>
        private int selectedItemIndex = -1;

        // properties ----------------------
        /// <summary>
        /// Gets the collection of available commands that can be added to the Quick Access Bar.
        /// </summary>
        public CustomCommandTemplatesViewModel Commands { get; }

        /// <summary>
        /// Gets the items the QuickAccessBar consists of.
        /// </summary>
        public ObservableCollection<MenuItemViewModel> Items
        {
            get
            {
                // Items is the live QuickAccessBar collection, not a copy, so edits on this page
                // change the toolbar directly.
                return this.QuickAccessBar.Items;
            }
        }

        /// <summary>
        /// Gets or sets the zero-based index of the selected item.
        /// </summary>
        public int SelectedItemIndex
        {
            get
            {
                return this.selectedItemIndex;
            }
            set
            {
                // Unlike the other setters this one always raises a notification, even for the
                // same value, so the view re-reads the selection after every operation.
                this.selectedItemIndex = value;
                this.OnPropertyChanged(nameof(this.SelectedItemIndex));
            }
        }

        /// <summary>
        /// Gets or sets a flag indicating if Quick Access Bar is to be shown below the Ribbon.
        /// </summary>
        public bool ShowQuickAccessBarBelow
        {
            get
            {
                return this.QuickAccessBar.ShowBelow;
            }
            set
            {
                this.QuickAccessBar.ShowBelow = value;
                this.OnPropertyChanged(nameof(this.ShowQuickAccessBarBelow));
            }
        }

        // commands
        /// <summary>
        /// Gets the command that adds a new item to the list of the command to be 
        /// placed on the quick access bar.
        /// </summary>
        public ICommand AddItemCommand
        {
            get { return this.addItemCommand; }
        }

        /// <summary>
        /// Gets the command that removes an item from the list of the command to be 
        /// placed on the quick access bar.
        /// </summary>
        public ICommand RemoveItemCommand
        {
            get { return this.removeItemCommand; }
        }

        /// <summary>
        /// Gets the command that moves the selected item within the QuickAccessBar one
        /// level nearer to the end of the QuickAccessBar.
        /// </summary>
        public ICommand MoveItemDownCommand
        {
            get
            {
                return this.moveItemDownCommand;
            }
        }

        /// <summary>
        /// Gets the command that moves the selected item within the QuickAccessBar one
        /// level towards the beginning of the QuickAccessBar.
        /// </summary>
        public ICommand MoveItemUpCommand
        {
            get
            {
                return this.moveItemUpCommand;
            }
        }

        /// <summary>
        /// Gets the command that resets the QuickAccessBar to factory settings.
        /// </summary>
        public ICommand ResetSettingsCommand
        {
            get { return this.resetSettingsCommand; }
        }

        // properties - virtual/internal
        /// <summary>
        /// Gets the caption.
        /// </summary>
        public override string Caption
        {
            get
            {
                return Resource.CustomizeQuickAccessBarPageCaption;
            }
        }

        /// <summary>
        /// Gets the identifier of the help topic.
        /// </summary>
        internal override string HelpId
        {
            get 
            {
                return "Application.Help.CustomizeQuickAccessToolbarPage";
            }
        }

        // properties - private
        private QuickAccessBarViewModel QuickAccessBar
        {
            get
            {
                return this.ribbon.QuickAccessBar;
            }
        }

        // constructors ---------------------
        /// <summary>
        /// Initializes a new instance of <see cref="CustomizeQuickAccessBarPageViewModel"/>.
        /// </summary>
        /// <param name="ribbon">Ribbon instance the Quick Access Bar exists on.</param>
        /// <param name="pageServices">Instance of an implementation of <see cref="ICustomizeQuickAccessBarPageServices"/>.</param>
        internal CustomizeQuickAccessBarPageViewModel(RibbonViewModel ribbon, ICustomizeQuickAccessBarPageServices pageServices)
        {
            // Only ribbon is checked here; ResetSettingsCommand uses pageServices without a null
            // check.
            Guard.NotNull(ribbon, nameof(ribbon));

            this.ribbon = ribbon;
            this.pageServices = pageServices;
            this.Commands = new CustomCommandTemplatesViewModel(ribbon, true);

            this.addItemCommand = new RelayCommand(this.ExecuteAddItemCommand, this.CanExecuteAddItemCommand);
            this.removeItemCommand = new RelayCommand(this.ExecuteRemoveItemCommand, this.CanExecuteRemoveItemCommand);
            this.moveItemDownCommand = new RelayCommand(this.ExecuteMoveItemDownCommand, this.CanExecuteMoveItemDownCommand);
            this.moveItemUpCommand = new RelayCommand(this.ExecuteMoveItemUpCommand, this.CanExecuteMoveItemUpCommand);
            this.resetSettingsCommand = new RelayCommand(this.ExecuteResetSettingsCommand);

            // With a non-empty toolbar the first item starts selected, so remove and move are
            // available at once; an empty toolbar keeps -1.
            if (this.Items.Count > 0)
            {
                this.SelectedItemIndex = 0;
            }
        }

        // methods ----------------------
        public override void Dispose()
        {
            this.addItemCommand?.Dispose();
            this.removeItemCommand?.Dispose();
            this.moveItemUpCommand?.Dispose();
            this.moveItemDownCommand?.Dispose();
            this.resetSettingsCommand?.Dispose();
            this.moveItemUpCommand?.Dispose();

            base.Dispose();
        }

        // methods - can execute commands ---------------------
        private bool CanExecuteAddItemCommand(object obj)
        {
            // Add is only allowed for a selected template whose command is valid for the quick
            // access toolbar; a missing template or command counts as not allowed.
            return this.Commands.SelectedItem?.Command?.IsValidForQuickAccessToolbar == true;
        }

        private void ExecuteAddItemCommand(object obj)
        {
            MenuItemViewModel command = this.Commands.SelectedItem?.Command;
            if (command != null && command.IsValidForQuickAccessToolbar)
            {
                // A copy is inserted rather than the template's own command, so the template list
                // stays unchanged and the same command can be added more than once.
                MenuItemViewModel copiedAuthoringElementVm = command.CustomCopy(true);

                // With items [A, B, C] and B selected (index 1), the new item goes to index 2 and
                // becomes the selection. With no valid selection it is appended at the end.
                if (this.SelectedItemIndex >= 0 && this.SelectedItemIndex < this.Items.Count)
                {
                    //we add the new command after the selected one
                    int newIndex = this.SelectedItemIndex + 1;
                    this.Items.Insert(newIndex, copiedAuthoringElementVm);
                    this.SelectedItemIndex = newIndex;
                }
                else
                {
                    this.Items.Add(copiedAuthoringElementVm);
                    this.SelectedItemIndex = this.Items.Count - 1;
                }
            }
        }

        private bool CanExecuteRemoveItemCommand(object obj)
        {
            return this.SelectedItemIndex >= 0 && this.SelectedItemIndex < this.Items.Count;
        }

        private void ExecuteRemoveItemCommand(object obj)
        {
            if (this.CanExecuteRemoveItemCommand(null))
            {
                int currentItemIndex = this.SelectedItemIndex;
                // The selection is cleared before removal so the view never points at an index
                // that is about to become invalid.
                this.SelectedItemIndex = -1;

                MenuItemViewModel itemToremove = this.Items[currentItemIndex];
                this.Items.RemoveAt(currentItemIndex);
                // The removed item is detached from its model after it leaves the collection.
                itemToremove.DetachModel(false);
                // The selection stays at the same index, which is now the next item. If the last
                // item was removed it moves to the new last item, and an empty list gives -1. With
                // [A, B, C] and C removed, B (index 1) is selected.
                if (currentItemIndex < this.Items.Count)
                {
                    this.SelectedItemIndex = currentItemIndex;
                }
                else
                {
                    this.SelectedItemIndex = this.Items.Count - 1;
                }
            }
        }

        private bool CanExecuteMoveItemDownCommand(object obj)
        {
            // Count - 1 excludes the last item, which cannot move further down; on an empty list
            // the check is always false.
            return this.SelectedItemIndex >= 0 && this.SelectedItemIndex < this.Items.Count - 1;
        }

        private void ExecuteMoveItemDownCommand(object obj)
        {
            if (this.CanExecuteMoveItemDownCommand(null))
            {
                int index = this.SelectedItemIndex;
                // Move keeps the same item instance and raises a single move notification; the
                // selection then follows the item to its new index.
                this.Items.Move(index, index + 1);
                this.SelectedItemIndex = index + 1;
            }
        }

        private bool CanExecuteMoveItemUpCommand(object obj)
        {
            // Index 0 is excluded because the first item cannot move further up.
            return this.SelectedItemIndex > 0 && this.SelectedItemIndex < this.Items.Count;
        }

        private void ExecuteMoveItemUpCommand(object obj)
        {
            if (this.CanExecuteMoveItemUpCommand(null))
            {
                int index = this.SelectedItemIndex;
                this.Items.Move(index, index - 1);
                this.SelectedItemIndex = index - 1;
            }
        }

        private void ExecuteResetSettingsCommand(object obj)
        {
            // The reset only runs after the user confirms it. The selection is cleared first
            // because resetting replaces the toolbar items and the old index may no longer be
            // valid.
            if (this.pageServices.ConfirmMessage(FrameMessages.ConfirmResetQuickAccessBar()))
            {
                this.SelectedItemIndex = -1;
                this.QuickAccessBar.ResetToFactorySettings();
            }
        }
    }
}

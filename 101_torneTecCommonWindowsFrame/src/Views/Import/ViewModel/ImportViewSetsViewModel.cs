/*
 * Backs the import dialog: each view set from the import file becomes a checkable row, all ticked
 * at start and ordered by ViewSetID. Commands tick all, untick all or invert the highlighted rows;
 * import removes unticked sets from the caller's own list, then closes the dialog with true, while
 * cancel closes it with false and leaves the list untouched. The dialog is reached only through
 * IClosableDialog, and OverwriteIfExists is read back by the dialog after closing.
 */
using torneTec.Common.FrameComponent;
using torneTec.Common.Windows.Frame.Environment;
using torneTec.Common.Windows.Frame.Utilities;
using torneTec.Common.Windows.Frame.ViewModels;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;

namespace torneTec.Common.Windows.Frame.Views.Import.ViewModel
{
	internal class ImportViewSetsViewModel : ViewModelBase
	{
		/// <summary>
		/// The same list instance the caller passed in, changed in place on import.
		/// </summary>
		private readonly List<IViewSet> model;
		private readonly IClosableDialog closable;
		private ObservableCollection<SelectableItemViewModel> selectableItems = new ObservableCollection<SelectableItemViewModel>();
		private ICommand cancelCommand;
		private ICommand deselectAllCommand;
		private ICommand invertSelectionCommand;
		private ICommand importCommand;
		private ICommand selectAllCommand;
		private ICommand helpCommand;

		private SelectableItemViewModel selectedItem;

		private IHelpProvider helpProvider;

		internal ImportViewSetsViewModel(List<IViewSet> viewSetsInImportFile, IClosableDialog closable, IHelpProvider helpProvider)
		{
			this.helpProvider = helpProvider;
			this.closable = closable;
			model = viewSetsInImportFile;
			// Rows are built once here; later changes to the model list do not reach them.
			ReadFromModel();
		}

		public SelectableItemViewModel SelectedItem
		{
			get
			{
				return this.selectedItem;
			}

			set
			{
				this.selectedItem = value;
				this.OnPropertyChanged("SelectedItem");
			}
		}

		#region Commands
		/// <summary>
		/// This is the command handler of the cancel command.
		/// </summary>
		public ICommand CancelCommand
		{
			get
			{
				// Each command is created on first access and reused afterwards.
				return this.cancelCommand ?? (this.cancelCommand = new RelayCommand(this.ExecuteCancelCommand));
			}
		}

		/// <summary>
		/// This is the command handler of the deselect all command.
		/// </summary>
		public ICommand DeselectAllCommand
		{
			get
			{
				return this.deselectAllCommand ?? (this.deselectAllCommand = new RelayCommand(this.ExecuteDeselectAllCommand));
			}
		}

		/// <summary>
		/// This is the command handler of the help command.
		/// </summary>
		public ICommand HelpCommand
		{
			get
			{
				return this.helpCommand ?? (this.helpCommand = new RelayCommand(this.ExecuteHelpCommand));
			}
		}

		/// <summary>
		/// This is the command handler of the invert selection command.
		/// </summary>
		public ICommand InvertSelectionCommand
		{
			get
			{
				return this.invertSelectionCommand ?? (this.invertSelectionCommand = new RelayCommand(this.ExecuteInvertSelectionCommand));
			}
		}

		/// <summary>
		/// This is the command handler of the import command.
		/// </summary>
		public ICommand ImportCommand
		{
			get
			{
				// Import is enabled whenever there are rows, even if none is ticked; importing
				// with none ticked empties the model list.
				return this.importCommand ?? (this.importCommand = new RelayCommand(this.ExecuteImportCommand, this.CanExecuteImportExport));
			}
		}

		/// <summary>
		/// Bound to the dialog and passed back to the caller through the dialog's Overwrite
		/// property.
		/// </summary>
		public bool OverwriteIfExists { get; set; }

		public ObservableCollection<SelectableItemViewModel> SelectableItems
		{
			get
			{
				return this.selectableItems;
			}

			// Replacing the collection also highlights its first row, if any.
			set
			{
				this.selectableItems = value;
				var firstItem = this.SelectableItems?.FirstOrDefault();
				if (firstItem != null)
				{
					this.SelectedItem = firstItem;
				}

				this.OnPropertyChanged("SelectableItems");
			}
		}

		/// <summary>
		/// This is the command handler of the select all command.
		/// </summary>
		public ICommand SelectAllCommand
		{
			get
			{
				return this.selectAllCommand ?? (this.selectAllCommand = new RelayCommand(this.ExecuteSelectAllCommand));
			}
		}
		#endregion Commands

		internal List<IViewSet> Model
		{
			get { return model; }
		}

		private bool CanExecuteImportExport(object args)
		{
			return this.SelectableItems.Any();
		}

		private void ExecuteCancelCommand(object args)
		{
			this.closable.Close(false);
		}

		private void ExecuteImportCommand(object args)
		{
			WriteToModel();
			this.closable.Close(true);
		}

		private void ExecuteSelectAllCommand(object args)
		{
			this.ExecuteSelectAllCommand(select: true);
		}

		private void ExecuteDeselectAllCommand(object args)
		{
			this.ExecuteSelectAllCommand(select: false);
		}

		private void ExecuteHelpCommand(object obj)
		{
			this.helpProvider.OpenHelp("Application.Help.ImportViewSetsPage");
		}

		/// <summary>
		/// If any given row is unticked, all given rows become ticked; otherwise all are unticked.
		/// Example: [ticked, unticked] gives both ticked; [ticked, ticked] gives both unticked. An
		/// argument that is not an IList&lt;object&gt; is ignored.
		/// </summary>
		private void ExecuteInvertSelectionCommand(object selectedItems)
		{
			if (selectedItems is IList<object> items)
			{
				bool newValue = false;

				foreach (var item in items)
				{
					if (item is SelectableItemViewModel svm)
					{
						newValue = !svm.IsSelected;

						// One unticked row decides the outcome, so the scan stops there.
						if (newValue)
							break;
					}
				}

				foreach (var item in items)
				{
					if (item is SelectableItemViewModel svm)
					{
						svm.IsSelected = newValue;
					}
				}
			}
		}

		private void ExecuteSelectAllCommand(bool select)
		{
			foreach (var item in this.SelectableItems)
			{
				item.IsSelected = select;
			}
		}

		private void ReadFromModel()
		{
			foreach (var item in this.Model.OrderBy(item => item.ViewSetID))
			{
				// Every entry must be a ComponentModel.ViewSet or the cast throws; all rows start
				// ticked.
				this.SelectableItems.Add(new SelectableItemViewModel((ComponentModel.ViewSet)item, true));
			}
		}

		private void WriteToModel()
		{
			foreach (var selectableItem in this.SelectableItems)
			{
				if (!selectableItem.IsSelected)
				{
					// Removes from the caller's list, so after import it holds only the ticked
					// sets.
					this.Model.Remove(selectableItem.ItemModel);
				}
			}
		}
	}
}

/*
 * Wraps one view set as a checkable row, showing its display name and tooltip and tracking whether
 * it is ticked. IsSelected raises change notification only when the value really changes, and the
 * row's own command just flips it.
 */
using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Utilities;
using System.Windows.Input;

namespace torneTec.Common.Windows.Frame.Views.Import.ViewModel
{
	/// <summary>This is the view model of a selectable view set item.</summary>
	internal class SelectableItemViewModel : ViewModelBase
	{
		private readonly ViewSet itemModel;
		private bool isSelected;
		private ICommand invertSelectionCommand;

		internal SelectableItemViewModel(ViewSet itemModel, bool isSelected)
		{
			this.itemModel = itemModel;
			// Goes through the setter so the stored flag follows the same change check as later
			// updates.
			this.IsSelected = isSelected;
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

		public bool IsSelected
		{
			get
			{
				return this.isSelected;
			}

			set
			{
				if (this.isSelected != value)
				{
					this.isSelected = value;
					this.OnPropertyChanged("IsSelected");
				}
			}
		}

		public string DisplayName
		{
			get { return this.itemModel.DisplayName; }
		}

		public string ToolTip
		{
			get { return this.itemModel.ToolTip; }
		}

		internal ViewSet ItemModel
		{
			get { return itemModel; }
		}

		private void ExecuteInvertSelectionCommand(object selectedItem)
		{
			// The command argument is ignored; only this row is flipped.
			this.IsSelected = !this.IsSelected;
		}
	}
}

/*
 * Holds the item list, selection and edit-box text of a ribbon combo box and keeps them
 * consistent. The selected index is either -1 or a valid position, and insert and remove calls
 * shift it so it keeps pointing at the same item. Setting the selection from code rewrites
 * EditText and raises PropertyChanged but not SelectedIndexChanged. The editor path instead
 * matches the typed text against the items' strings, raises SelectedIndexChanged on a new match
 * and then raises LostFocus.
 */
namespace torneTec.Common.Windows.Frame.ComponentModel
{
	using System;
	using System.Collections.ObjectModel;
	using torneTec.Common.FrameComponent;
	using torneTec.Common.Windows.Frame.Utilities;

	/// <summary>
	/// This implements the <see cref="IComboBox"/> interface.
	/// </summary>
	internal class ComboBox : RibbonControl, IComboBox
	{
		private int selectedIndex;
		private string? editText;
		private string? editHint;
		private int width;

		/// <summary>
		/// Initializes a new instance of the <see cref="ComboBox"/> class.
		/// </summary>
		/// <param name="commandId">Identifies the command attached to the combo-box.</param>
		/// <param name="icons">The icon registry. May be null if this control has no icons.</param>
		internal ComboBox(string commandId, IIconRegistry? icons)
			: base(commandId, icons)
		{
			this.selectedIndex = -1;

			// Make sure there is no empty space between the bottom of the edit box and the first
			// item of the drop-down.
			this.DropDownHeight = 14 * 24;
		}

		public event EventHandler<EventArgs>? DropDown;

		public event EventHandler<EventArgs>? SelectedIndexChanged;

		public event EventHandler<EventArgs>? LostFocus;

		public int ItemCount
		{
			get
			{
				return Items.Count;
			}
		}

		public object? SelectedItem
		{
			get
			{
				var index = this.SelectedIndex;
				if ((index >= 0) && (index < Items.Count))
				{
					return Items[index];
				}

				return null;
			}
		}

		public int SelectedIndex
		{
			get
			{
				return this.selectedIndex;
			}

			set
			{
				// Any out-of-range value clears the selection: with three items, setting 5 or -3
				// stores -1.
				if ((value < 0) || (value >= Items.Count))
				{
					value = -1;
				}

				if (SelectedIndex != value)
				{
					this.selectedIndex = value;
					EditText = SelectedItem?.ToString();
				}
			}
		}

		public bool HasEditBox { get; set; }

		public string? EditText
		{
			get
			{
				return this.editText;
			}

			set
			{
				// Only a real change raises PropertyChanged here, while EditHint and Width raise
				// it on every set.
				if (EditText != value)
				{
					this.editText = value;
					OnPropertyChanged("EditText");
				}
			}
		}

		public string? EditHint
		{
			get
			{
				return this.editHint;
			}

			set
			{
				this.editHint = value;
				OnPropertyChanged("EditHint");
			}
		}

		public bool AutoComplete { get; set; }

		public int Width
		{ 
			get
			{
				return this.width;
			}

			set
			{
				this.width = value;
				OnPropertyChanged("Width");
			}
		}

		public int DropDownWidth { get; set; }

		public int DropDownHeight { get; set; }

		internal ObservableCollection<object> Items { get; } = new ObservableCollection<object>();

		public object? GetItemAt(int index)
		{
			EnsureValidIndex(index);
			return Items[index];
		}

		public void ClearItems()
		{
			// Resets the field directly, so EditText keeps its old text and no event is raised.
			this.selectedIndex = -1;
			Items.Clear();
		}

		public void InsertItem(object item, int index)
		{
			EnsureValidItem(item);
			// Negative positions throw, and any position at or past the end appends, so inserting
			// at 10 into three items adds a fourth.
			if (index < 0)
			{
				throw new IndexOutOfRangeException(nameof(index));
			}
			else if (index >= Items.Count)
			{
				Items.Add(item);
			}
			else
			{
				Items.Insert(index, item);
				// Keeps the selection on the same item: with item 2 selected, inserting at 1 moves
				// the selection to 3.
				if (index <= this.selectedIndex)
				{
					this.selectedIndex++;
				}
			}
		}

		public void AddItem(object item)
		{
			EnsureValidItem(item);
			Items.Add(item);
		}

		public void RemoveItem(object item)
		{
			var index = Items.IndexOf(item);
			if (index >= 0)
			{
				RemoveItemAt(index);
			}
		}

		public void RemoveItemAt(int index)
		{
			EnsureValidIndex(index);
			// Adjusted before RemoveAt, while the index still refers to the old list. Removing the
			// selected item clears the selection, and removing one before it shifts it down:
			// selected 3, remove 1, selected becomes 2.
			if (SelectedIndex == index)
			{
				this.selectedIndex = -1;
			}
			else if (index < SelectedIndex)
			{
				this.selectedIndex--;
			}

			Items.RemoveAt(index);
		}

		internal void SetEditTextAndSelectedIndexFromEditor(string? value)
		{
			EditText = value;
			// Each item's ToString is compared exactly and the first hit wins. When nothing
			// matches, the previous selection stays even though the text now differs.
			for (var i = 0; i < Items.Count; ++i)
			{
				if (Items[i].ToString() == value)
				{
					if (SelectedIndex != i)
					{
						this.selectedIndex = i;
						SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
					}

					break;
				}
			}

			LostFocus?.Invoke(this, EventArgs.Empty);
		}

		internal void OnDropDown()
		{
			DropDown?.Invoke(this, EventArgs.Empty);
		}

		private static void EnsureValidItem(object item)
		{
			Guard.NotNull(item, nameof(item));
			try
			{
				// Items are shown and matched through ToString, so one that throws there is
				// rejected up front.
				item.ToString();
			}
			catch (Exception)
			{
				Guard.ThrowInvalidArgumentIf(true, "combo box item has no string representation");
			}
		}

		private void EnsureValidIndex(int index)
		{
			if ((index < 0) || (index >= Items.Count))
			{
				throw new IndexOutOfRangeException(nameof(index));
			}
		}
	}
}

/*
 * Command-bound combo box made through CreateUserInterfaceEventArgs.CreateComboBox. It holds an
 * indexed item list with a selection, an optional edit field with hint and auto-complete, and
 * widths and heights for the box and its drop-down.
 */
using System;

namespace torneTec.Common.FrameComponent {
	public interface IComboBox : IMenuItem, IIconHolder {
		int ItemCount { get; }

		object? GetItemAt(int index);

		void ClearItems();

		void InsertItem(object item, int index);
		void AddItem(object item);

		void RemoveItem(object item);
		void RemoveItemAt(int index);

		/// <summary>
		/// SelectedItem is read-only, so the selection is changed through the settable
		/// SelectedIndex.
		/// </summary>
		object? SelectedItem { get; }

		int SelectedIndex { get; set; }

		event EventHandler<EventArgs> DropDown;
		event EventHandler<EventArgs> SelectedIndexChanged;

		bool HasEditBox { get; set; }
		string? EditText { get; set; }
		string? EditHint { get; set; }

		bool AutoComplete { get; set; }
		event EventHandler<EventArgs> LostFocus;

		int Width { get; set; }
		int DropDownWidth { get; set; }
		int DropDownHeight { get; set; }
    }
}

using System.ComponentModel;
using System.Drawing;

namespace torneTec.Visualization.PropertyGrid
{
    using System.Collections;
    using System.Linq;

    /// <summary>
    /// This is the base class for list items that can be displayed and edited in the <see cref="ComboBoxPropertyGridEditor"/> that are part of the combo box item list.
    /// </summary>
    /// <remarks>
    /// To provide a list of editable values for the <see cref="ComboBoxPropertyGridEditor"/>, derive from this class
    /// and override the abstract <see cref="Items"/> property.
    /// </remarks>
    public abstract class ComboBoxEditorProvider : INotifyPropertyChanged, IComparer
    {
        private string value;

        /// <summary>
        /// Gets or sets whether the text-box is enabled for an editor and the user can enter a string that is not in the list.
        /// </summary>
        /// <remarks>
        /// This property is used by a <see cref="ComboBoxPropertyGridEditor"/> to determine whether a property's editor provides a settable or read-only value.
        /// </remarks>
        public bool AllowTextBoxEditing { get; set; } = true;

        /// <summary>
        /// Gets or sets whether custom values are allowed beside the ones in the list.
        /// </summary>
        public bool AllowCustomValues { get; set; } = true;

        /// <summary>
        /// Called when the user has selected a new value for the property.
        /// </summary>
        /// <param name="newValue">A string containing the new property value.</param>
        public delegate void ValueChangedHandler(string newValue);

        /// <summary>
        /// Called when the user has selected a new value for the property.
        /// </summary>
        /// <remarks>
        /// This event can be used to get notified when the selection in the propertygrid has been changed and you want 
        /// to update your system according to the new selected value.
        /// </remarks>
        public event ValueChangedHandler ValueChanged;

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Returns whether the combo box list shall be available or if is locked.
        /// </summary>
        public virtual bool IsComboBoxListAvailable => true;

        /// <summary>
        /// Gets or sets the currently selected value for the property that is displayed in the <see cref="ComboBoxPropertyGridEditor"/> in the running system.
        /// </summary>
        /// <remarks>
        /// The <see cref="Value"/> property will be initialized by the <see cref="ComboBoxPropertyGridEditor"/>, when the object is instantiated.
        /// </remarks>
        public string Value
        {
            get
            {
                // An unset value reads as an empty string, so ToString and Compare never receive
                // null.
                return this.value == null ? string.Empty : this.value;
            }
            set
            {
                // Rejection is silent: an unchanged value or one missing from Items while custom
                // values are off returns without storing or raising events. Items is read on every
                // such set, and Contains matches case-sensitively, so "abc" is refused when the
                // list holds only "ABC". Null is refused unless Items holds null.
                if (this.value == value
                    || (!AllowCustomValues && !Items.Contains(value)))
                {
                    return;
                }

                // The field is stored before notifying, so handlers that read Value see the new
                // value.
                this.value = value;
                OnValueChanged(value);
            }
        }

        /// <summary>
        /// Called when the user has selected a new value for the property.
        /// </summary>
        /// <param name="newValue">A string containing the new property value.</param>
        protected internal virtual void OnValueChanged(string newValue)
        {
            // ValueChanged is raised before PropertyChanged, so listeners of the typed event run
            // first.
            this.ValueChanged?.Invoke(newValue);
            // An empty property name tells INotifyPropertyChanged listeners that all properties
            // may have changed.
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(string.Empty));
        }

        /// <summary>
        /// Implement this property to make the item enumeration that will be displayed for the editor.
        /// </summary>
        public abstract string[] Items
        {
            get;
        }

        /// <summary>
        /// Returns a color, which will be set as the background color for that item when it is shown in the <b>combobox</b> list.
        /// </summary>
        /// <param name="item">Item for which the color is asked.</param>
        /// <returns>A <b>Color</b> which will be set as BackgroundColor for the given item. Can be null.</returns>
        public virtual System.Drawing.Color? GetItemBackgroundColor(string item)
        {
            return null;
        }

        /// <summary>
        /// Returns a color, which will be set as the text color for that item when it is shown in the <b>combobox</b> list.
        /// </summary>
        /// <param name="item">Item for which the color is asked.</param>
        /// <returns>A <b>Color</b> which will be set as TextColor for the given item. Can be null.</returns>
        public virtual System.Drawing.Color? GetItemTextColor(string item)
        {
            return null;
        }

        /// <summary>
        /// Gets the string-representation of the item. This string is property is assigned as the display-test 
        /// of the <see cref="ComboBoxPropertyGridEditor"/>  UI elements.
        /// </summary>
        /// <returns>Returns the item as a string.</returns>
        public override string ToString()
        {
            return this.Value;
        }

        /// <summary>
        /// Performs a comparison of two objects of the same type and returns a value indicating whether one object is less than, equal to, or greater than the other.
        /// </summary>
        /// <param name="x">The first object to compare.</param>
        /// <param name="y">The second object to compare.</param>
        public virtual int Compare(object x, object y)
        {
            if (x is ComboBoxEditorProvider && y is ComboBoxEditorProvider)
            {
                // Value never returns null, so this cannot throw on an unset provider.
                // string.CompareTo uses the current culture, so sort order can differ between
                // machines.
                return ((ComboBoxEditorProvider)x).Value.CompareTo(((ComboBoxEditorProvider)y).Value);
            }
            // Pairs that are not both providers fall back to Comparer.Default, which throws
            // ArgumentException when neither argument implements IComparable.
            return System.Collections.Comparer.Default.Compare(x, y);
        }
    }
}

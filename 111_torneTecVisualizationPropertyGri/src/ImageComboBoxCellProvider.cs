using System;
using System.Collections.Generic;
using System.Drawing;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Class for creating a special combobox-editor.
    /// </summary>
    /// <example>
    /// <code>
    /// var provider = new ImageComboBoxCellProvider();
    /// provider.OffItemImage = Properties.Resources.Ignore;
    /// provider.OffItemText = "Ignored";
    /// provider.AddItem(this.propertyType.EqualsTypeTemplate.TypeNamespace, Properties.Resources.Equals_16);
    /// provider.AddItem(this.propertyType.ConvertibleToTypeTemplate.TypeNamespace, Properties.Resources.Equals_16);
    /// provider.SelectedIndex = this.isIgnored ? -1 : this.acceptsConstantType ? 1 : 0;
    /// </code>
    ///</example>
    public class ImageComboBoxCellProvider
    {
        /// <summary>
        ///     The list of items in the ImageComboBox.
        /// </summary>
        private readonly List<ImageComboBoxItem> items;

        /// <summary>
        ///     The "OFF" item of the ImageComboBox.
        /// </summary>
        private readonly ImageComboBoxItem offItem = new ImageComboBoxItem(string.Empty, null);

        /// <summary>
        ///     Initializes a new instance of the <see cref="ImageComboBoxCellProvider"/> class.
        /// </summary>
        public ImageComboBoxCellProvider()
        {
            // -1 selects the off item, so a new provider starts on it.
            this.SelectedIndex = -1;
            this.items = new List<ImageComboBoxItem>();
        }

        /// <summary>
        /// Gets or sets the off item image.
        /// </summary>
        public Image OffItemImage
        {
            get
            {
                // The off item is a single fixed instance. The setters change it in place, so
                // holders of OffItem see the updates.
                return this.offItem.Image;
            }

            set
            {
                this.offItem.Image = value;
            }
        }

        /// <summary>
        ///     Gets or sets the off item text.
        /// </summary>
        public string OffItemText
        {
            get
            {
                return this.offItem.Text;
            }

            set
            {
                this.offItem.Text = value;
            }
        }

        /// <summary>
        /// Gets or sets the index of the selected item. -1 is the off item.
        /// </summary>
        public int SelectedIndex { get; set; }

        /// <summary>
        /// Gets all items except the off item.
        /// </summary>
        internal ImageComboBoxItem[] Items
        {
            get
            {
                // Returns a copy, so changing the returned array does not alter the item list.
                return this.items.ToArray();
            }
        }

        /// <summary>
        ///     Gets the off item.
        /// </summary>
        internal ImageComboBoxItem OffItem
        {
            get
            {
                return this.offItem;
            }
        }

        /// <summary>
        /// Delegate declaration for a selected index changed event.
        /// </summary>
        /// <param name="index">The index of the selected item.</param>
        public delegate void SelectedIndexChangedHandler(int index);

        /// <summary>
        /// Occurs when the selected index changes.
        /// </summary>
        public event SelectedIndexChangedHandler SelectedIndexChanged;

        /// <summary>
        /// Raises the <see cref="SelectedIndexChanged"/> event.
        /// </summary>
        /// <param name="index">the selected index.</param>
        protected internal virtual void OnSelectedIndexChanged(int index)
        {
            // SelectedIndex is stored before the event is raised, so handlers read the new value.
            // The event fires even when the index is unchanged, and the index is not
            // range-checked.
            this.SelectedIndex = index;
            if (this.SelectedIndexChanged != null)
            {
                this.SelectedIndexChanged(index);
            }
        }

        /// <summary>
        ///     Adds a new item.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="image">The image.</param>
        public virtual void AddItem(string text, Image image)
        {
            // Items are appended in order, and their position is the index used by SelectedIndex
            // and GetItem. Duplicate texts are allowed.
            this.items.Add(new ImageComboBoxItem(text, image));
        }

        /// <summary>
        /// Adds a new item.
        /// </summary>
        /// <param name="text">The text.</param>
        public virtual void AddItem(string text)
        {
            this.items.Add(new ImageComboBoxItem(text, null));
        }

        /// <summary>
        /// Sets the "OFF" item.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="image">The image.</param>
        public void SetOffItem(string text, Image image)
        {
            this.offItem.Text = text;
            this.offItem.Image = image;
        }

        /// <summary>
        /// Gets the item at the specified index of the items collection.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The item at the specified index.</returns>
        internal ImageComboBoxItem GetItem(int index)
        {
            ImageComboBoxItem item = null;
            // -1 returns the off item, 0 to Count-1 returns an item, and anything else returns
            // null. Example: with 2 items, index 2 returns null.
            if (index == -1)
            {
                item = this.offItem;
            }
            else if (index >= 0 && index < this.items.Count)
            {
                item = this.items[index];
            }

            return item;
        }
    }
}

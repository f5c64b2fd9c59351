using System;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Helper Class for ImageComboBoxGridCell
    /// </summary>
    internal class ImageComboBoxHelper : IDisposable
    {
        /// <summary>
        /// Stores the current ImageComboBoxCellProvider of the selected property.
        /// </summary>
        private ImageComboBoxCellProvider[] imageComboBoxCellProvider;

        /// <summary>
        /// Stores the current selected IPropertyHolder.
        /// </summary>
        private IPropertyHolder propertyHolder;

        /// <summary>
        /// Gets a value indicating whether the ProviderList[0].selectedIndex is not undefined (-1)
        /// </summary>
        internal bool IsNotUndefined
        {
            get
            {
                // Indicates that a configuration of an operator property is possible
                var res = true;
                // An empty list gives true. Otherwise this is true only when the first provider
                // exists with an index of 0 or more, and every other provider is non-null with the
                // same index. Example: indices 1, 1, 0 give false, and a first index of -1 always
                // gives false.
                if (this.imageComboBoxCellProvider.Length != 0)
                {
                    if (ProviderList[0] != null && ProviderList[0].SelectedIndex > -1)
                    {
                        // Ignore first item because there was already a check on value
                        for (var i = 1; i < ProviderList.Length; i++)
                        {
                            if (ProviderList[i] == null || ProviderList[0].SelectedIndex != ProviderList[i].SelectedIndex)
                            {
                                res = false;
                                break;
                            }
                        }
                    }
                    else
                    {
                        res = false;
                    }
                }

                return res;
            }
        }

        /// <summary>
        /// Gets or sets the "SelectedPropertyHolder".
        /// </summary>
        internal IPropertyHolder PropertyHolder
        {
            get
            {
                return this.propertyHolder;
            }

            set
            {
                // Subscribing and refreshing happen only when a different holder is assigned.
                // Assigning the same holder again does nothing.
                if (this.propertyHolder != value)
                {
                    this.propertyHolder = value;
                    this.PropertyHolder.PropertyValueChanged += this.PropertyValueChanged;
                    this.UpdateProviderList();
                }
            }
        }

        /// <summary>
        /// Gets or sets the selected ImageComboBoxCellProviderList.
        /// </summary>
        internal ImageComboBoxCellProvider[] ProviderList
        {
            get
            {
                return this.imageComboBoxCellProvider;
            }

            set
            {
                this.imageComboBoxCellProvider = value;
            }
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            // Detaches from the value-changed event of the current holder.
            this.PropertyHolder.PropertyValueChanged -= this.PropertyValueChanged;
        }

        /// <summary>
        /// Handles the ValueChanged event of the PropertyHolder control and invokes Method UpdateProviderList().
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void PropertyValueChanged(object sender, EventArgs e)
        {
            // Any value change rebuilds the whole provider list from the holder.
            this.UpdateProviderList();
        }

        /// <summary>
        /// Updates the ProviderList.
        /// </summary>
        private void UpdateProviderList()
        {
            // get the sub properties
            if (this.PropertyHolder.ObjectCount > 0)
            {
                // The array length matches the object count. If the first object is not a
                // provider, the other slots stay null, which IsNotUndefined reads as false. With
                // zero objects the previous list is kept.
                this.ProviderList = new ImageComboBoxCellProvider[this.PropertyHolder.ObjectCount];
                this.ProviderList[0] = this.PropertyHolder.GetSingleValue(0) as ImageComboBoxCellProvider;
                if (this.ProviderList[0] != null && this.PropertyHolder.ObjectCount > 1)
                {
                    for (var i = 1; i < this.PropertyHolder.ObjectCount; i++)
                    {
                        this.ProviderList[i] = this.PropertyHolder.GetSingleValue(i) as ImageComboBoxCellProvider;
                    }
                }
            }
        }
    }
}

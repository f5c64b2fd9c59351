using System;
using System.Drawing;
using System.Windows.Forms;
 
namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// <para>
    /// Class defines a Control, which holds an ImageComboBox. The Control work as Editor 
    /// for the XGrid. For every ImageComboBox, which should work in the XGrid, you have to
    /// make a key pair value in the EditControlTypeProviders of the XGrid.
    /// </para>
    /// </summary>
    public class ImageComboBoxControlCell : Control, IGridCellEditingControlProvider
    {
        /// <summary>
        /// 2.1.0
        /// </summary>
        private readonly ImageComboBoxHelper imageComboBoxHelper;

        /// <summary>
        /// 2.1.0
        /// </summary>
        private ImageComboBox imageComboBox;

        /// <summary>
        /// 2.1.0
        /// </summary>
        public ImageComboBoxControlCell()
        {
            // The helper is created first because the PropertyHolder setter and AddCboItems read
            // it.
            this.imageComboBoxHelper = new ImageComboBoxHelper();

            this.imageComboBox = new ImageComboBox(this);
        }

        /// <summary>
        /// 2.1.0
        /// </summary>
        public IPropertyGridContainer PropertyGridContainer { get; set; }

        /// <summary>
        /// <para>Overrides the PropertyHolder.</para>
        /// </summary>
        public IPropertyHolder PropertyHolder
        {
            get
            {
                return this.imageComboBoxHelper.PropertyHolder;
            }

            set
            {
                this.imageComboBoxHelper.PropertyHolder = value;

                // Every assignment clears and refills the list, so the helper must hold the new
                // holder before the items are read.
                this.AddCboItems();
            }
        }

        /// <summary>
        /// Gets or sets the ImageComboBox.
        /// </summary>
        protected ImageComboBox Cbo
        {
            get { return this.imageComboBox; }
            set { this.imageComboBox = value; }
        }

        /// <summary>
        /// <para>Open the ComboBox if clicking the cell in the grid.</para>
        /// </summary>        
        public void FocusEditControl()
        {
            // The box is focused before it is opened, so the opened list and the Escape key go to
            // it.
            this.imageComboBox.Focus();
 
            // Opens the attached ComboBox.
            this.imageComboBox.DroppedDown = true;
        }

        /// <summary>
        /// Nothing is kept here to reset. The value reaches the providers in SetSelectedIndex when
        /// a choice is committed.
        /// </summary>
        public void ResetValue()
        {
        }

        public void WriteValue()
        {
        }

        /// <summary>
        /// <para>Writes the index of the selected item to the PropertyGrids Variable.</para>
        /// </summary>
        internal void SetSelectedIndex()
        {
            // Every provider receives the same index from the single box. -1 is passed on
            // unchanged.
            foreach (ImageComboBoxCellProvider thdx in this.imageComboBoxHelper.ProviderList)
            {
                thdx.OnSelectedIndexChanged(this.imageComboBox.SelectedIndex);
            }
        }

        /// <summary>
        /// <para>Overloads the Dispose method.</para>
        /// </summary>
        /// <param name="disposing">Determines whether the FocusHolder must be disposed or not.</param>
        protected override void Dispose(bool disposing)
        {
            this.imageComboBoxHelper.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// <para>Overloads OnCreateControl method.</para>
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // PropertyGridContainer must be set before the control is created, or this throws.
            this.imageComboBox.Font = this.PropertyGridContainer.Font;

            // Item height is raised to 14 pixels when lower and never reduced.
            if (this.imageComboBox.ItemHeight < 14)
            {
                this.imageComboBox.ItemHeight = 14;
            }
            
            // The box is added only after its font and item height are set.
            this.Controls.Add(this.imageComboBox);
        }

        /// <summary>
        /// <para>Overloads OnResize method.</para>
        /// </summary>
        /// <param name="e">Data for the resize event.</param>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Move the combobox for the correct size in x and y direction.
            this.imageComboBox.Bounds = new Rectangle(
                this.Bounds.X - 1,
                this.Bounds.Y - 2,
                this.Bounds.Width + 2,
                this.Bounds.Height);

        }

        /// <summary>
        /// <para>Adds the items to the ComboBox.</para>
        /// </summary>
        private void AddCboItems()
        {
            // Without a provider list the current items and selection are left as they are.
            if (this.imageComboBoxHelper.ProviderList != null)
            {
                // Clear ImageComboBox.
                this.Cbo.Items.Clear();

                // Limit ImageComboBox items is just for one ImageComboBox.
                // Add all the items to the ImageComboBox.
                this.Cbo.Items.AddRange(this.imageComboBoxHelper.ProviderList[0].Items);

                // Only the first provider supplies items, OffItem and the selected index. Any
                // further providers are ignored here.
                this.Cbo.OffItem = this.imageComboBoxHelper.ProviderList[0].OffItem;

                if (this.imageComboBoxHelper.IsNotUndefined)
                {
                    this.Cbo.SelectedIndex = this.imageComboBoxHelper.ProviderList[0].SelectedIndex;
                }
                else
                {
                    // -1 leaves nothing selected, so the box shows OffItem.
                    this.Cbo.SelectedIndex = -1;
                }
            }
        }
    }
}

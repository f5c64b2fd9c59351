using System;
using System.Drawing;
using System.Windows.Forms;

 
namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// <para> Defines a special ComboBox class.</para>
    /// </summary>
    public class ImageComboBox : ComboBox
    {
        /// <summary>
        /// 2.1.0
        /// </summary>
        private readonly ImageComboBoxControlCell imageComboBoxControlCell;

        /// <summary>
        /// 2.1.0
        /// </summary>
        public ImageComboBox(ImageComboBoxControlCell owner)
        {
            // The owner must be set here: Escape closes the editor through its property holder,
            // and committed selections are passed to it.
            this.imageComboBoxControlCell = owner;

            // DropDownList accepts no typed text, so only listed items can be chosen.
            // OwnerDrawFixed raises DrawItem for every row at the single ItemHeight.
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.DrawMode = DrawMode.OwnerDrawFixed;

            this.DrawItem += this.CBODrawItem;
        }

        /// <summary>
        /// 2.1.0
        /// </summary>
        internal ImageComboBoxItem OffItem { get; set; }

        
        /// <summary>
        /// Overloads Keydown method.
        /// </summary>
        /// <param name="e">
        /// <para>Data for the key processing</para>
        /// </param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            if (e.KeyCode == Keys.Escape)
            {
                // With the list closed, Escape closes the whole editor, passing false. With the
                // list open, Escape only closes the list, so a second Escape is needed to leave
                // the editor.
                if (this.DroppedDown == false)
                {
                    this.imageComboBoxControlCell.PropertyHolder.CloseEditor(false);
                }
                else
                {
                    this.DroppedDown = false;
                }  
            }                     
        }
            
        
        /// <summary>
        /// Overloads Resize method.
        /// </summary>
        /// <param name="e">
        /// <para>Data for the resize event</para>
        /// </param>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Keeps the box at (-1,-3) inside its parent whatever size it takes. Width and height
            // are unchanged, so this does not raise Resize again.
            this.Bounds = new Rectangle(-1, -3, this.Bounds.Width, this.Bounds.Height); 
        }

        /// <summary>
        /// Occurs when the Grid changed its value.
        /// </summary>
        /// <param name="e">
        /// <para>Data for the event</para>
        /// </param>
        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            // The list is closed before the base event fires and before the owner pushes the new
            // index to its providers.
            this.DroppedDown = false;
            
            base.OnSelectionChangeCommitted(e);            
            this.imageComboBoxControlCell.SetSelectedIndex();  
        }

        /// <summary>
        /// Draw property items to the ComboBox.
        /// </summary>
        /// <param name="sender">
        /// <para>Sender to the event.</para>
        /// </param>
        /// <param name="e">
        /// <para>Event data.</para>
        /// </param>
        private void CBODrawItem(object sender, DrawItemEventArgs e)
        {
            // Index -1 (no selection) or an index past the end draws OffItem instead. If OffItem
            // is null, nothing is drawn for that row.
            if (e.Index < 0 | e.Index == Items.Count)
            {
                if (this.OffItem != null)
                {
                    this.OffItem.Draw(e);
                }
            }
            else
            {
                if (sender is ImageComboBox cbo)
                {
                    // Entries that are not ImageComboBoxItem are left blank.
                    if (cbo.Items[e.Index] is ImageComboBoxItem item)
                    {
                        item.Draw(e);
                    }
                }
            }
        }     
    }
}

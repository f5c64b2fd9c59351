using System.Windows.Forms;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// <para>
    /// Represents a combo box editor control cell, which can be used to edit collection-types by means of combo box  
    /// items implementing the <see cref="ICollectionItemEditor"/> interface.<br/>
    /// Such collection-types must be registered at the containing property grid container using its 
    /// <see cref="PropertyGridContainer.AssociateTableValueEditor"/> method.
    /// </para>
    /// </summary>
    /// <remarks>
    /// <para>Part of the MATLAB extension.</para>
    /// </remarks>
    public class MacroEditorControlCell : ComboBoxEditorControlCell
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MacroEditorControlCell"/> class.
        /// </summary>
        public MacroEditorControlCell() : base()
        {
            // The base helper is replaced with one whose ValueControl is this cell.
            this.Helper = new ComboBoxEditorHelper()
            {
                ValueControl = this,
            };

            // This text box offers suggestions between braces.
            this.TextBox = new MakroEditorTextBox(this);
            // Values set through the helper are inserted at the cursor instead of replacing the
            // text.
            this.Helper.SetValueAction = SetTextBoxValue;
        }

        /// <summary>
        /// Called when an item of the context menu was clicked.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">Data for the event.</param>
        protected virtual void ContextMenuClickHandler(object sender, ToolStripItemClickedEventArgs e)
        {
            // Example: text "a+b", selection start 2 length 1, item "x" give "a+x" with the cursor
            // at 3.
            int index = this.TextBox.SelectionStart;
            string text = this.TextBox.Text;

            // If a text is selected remove it before adding the new one.
            if (this.TextBox.SelectionLength > 0)
            {
                text = text.Remove(index, this.TextBox.SelectionLength);
            }

            // Insert the text.
            this.TextBox.Text = text.Insert(index, e.ClickedItem.Text);

            // Select the new text.
            this.TextBox.Select(index + e.ClickedItem.Text.Length, 0);
        }

        /// <summary>
        /// Sets the text value to the text box.
        /// </summary>
        /// <param name="value">The value.</param>
        protected override void SetTextBoxValue(string value)
        {
            ToolStripMenuItem menuItem = new ToolStripMenuItem(value);
            // The value is wrapped in a menu item so the click handler's replace-and-insert logic
            // is reused. The handler never reads sender.
            ContextMenuClickHandler(null, new ToolStripItemClickedEventArgs(menuItem));
        }
    }
}

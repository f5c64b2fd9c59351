/*
 * Offers a fixed list of value and display-string pairs as a drop-down editor for a property.
 * Entries are added with Add before editing. EditValue opens the list through the Windows Forms
 * editor service and blocks until the list closes. Hovering selects the entry under the pointer,
 * and only a click or Enter counts as a choice, so closing the list any other way keeps the old
 * value.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// The list box shows each entry through ToString, so it displays the display string and keeps
    /// the value alongside it.
    /// </summary>
    internal class PredefinedValueElement
    {
        private readonly string displayString;

        public PredefinedValueElement(object value, string displayString)
        {
            this.Value = value;
            this.displayString = displayString;
        }

        public object Value { get; set; }

        public override string ToString()
        {
            return this.displayString;
        }
    }

    internal class PredefinedValuesUITypeEditor : UITypeEditor
    {
        private readonly ListBox listBox;

        /// <summary>
        /// Set by a click or Enter, and cleared once EditValue reads it, so the next edit starts
        /// unset.
        /// </summary>
        private bool selectionPerformed;

        private IWindowsFormsEditorService windowsFormsEditorService;

        public PredefinedValuesUITypeEditor()
        {
            this.listBox = new ListBox
            {
                BorderStyle = BorderStyle.None,
                SelectionMode = SelectionMode.One
            };

            this.listBox.MouseClick += this.ListBox_MouseClick;
            this.listBox.MouseMove += this.ListBox_MouseMove;
            this.listBox.KeyDown += this.ListBox_KeyDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            object returnValue = value;
            this.windowsFormsEditorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (this.windowsFormsEditorService == null)
            {
                return value;
            }

            // The list shows at most 12 rows: 20 items of 13 pixels give 156 pixels, and 5 items
            // give 65.
            if (this.listBox.Items.Count > 12)
            {
                this.listBox.Height = this.listBox.ItemHeight * 12;
            }
            else
            {
                this.listBox.Height = this.listBox.ItemHeight * this.listBox.Items.Count;
            }


            this.windowsFormsEditorService.DropDownControl(this.listBox);
            if (this.selectionPerformed)
            {
                // The returned object is the chosen list entry, which is a PredefinedValueElement.
                returnValue = this.listBox.SelectedItem;
                this.selectionPerformed = false;
            }

            return returnValue;
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        internal void Add(PredefinedValueElement value)
        {
            this.listBox.Items.Add(value);
        }

        private void ListBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.windowsFormsEditorService != null && Keys.Enter == e.KeyCode)
            {
                this.selectionPerformed = true;
                this.windowsFormsEditorService.CloseDropDown();
            }
        }

        private void ListBox_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.windowsFormsEditorService != null)
            {
                this.selectionPerformed = true;
                this.windowsFormsEditorService.CloseDropDown();
            }
        }

        private void ListBox_MouseMove(object sender, MouseEventArgs e)
        {
            // IndexFromPoint gives -1 below the last item, which leaves the selection unchanged.
            int index = this.listBox.IndexFromPoint(e.X, e.Y);
            if (-1 != index)
            {
                this.listBox.SelectedIndex = index;
            }
        }
    }
}

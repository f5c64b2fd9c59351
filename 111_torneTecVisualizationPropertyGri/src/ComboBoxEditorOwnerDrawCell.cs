using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Owner-drawn form of the combo box cell used when no edit control is active.
    /// </summary>
    public class ComboBoxEditorOwnerDrawCell : IGridCellContentProvider2
    {
        // Fields.
        private readonly ComboBoxEditorHelper comboBoxEditorHelper;

        private Control parentControl;


        // Public constructors.
        public ComboBoxEditorOwnerDrawCell()
        {
            comboBoxEditorHelper = new ComboBoxEditorHelper
                                   {
                                       GridCell = this,
                                       SetValueAction = SetValue,
                                   };
        }


        // Implemeted interfaces.
        public IPropertyGridCell Cell { get; set; }

        public bool NeedEditControl
        {
            get
            {
                // Text editing is offered only when every provider exists and allows it; an empty
                // provider list also allows it.
                return comboBoxEditorHelper.ProviderList.All(prov => prov != null && prov.AllowTextBoxEditing);
            }
        }

        public Control ParentControl
        {
            get
            {
                return parentControl;
            }
            set
            {
                parentControl = value;
                comboBoxEditorHelper.ParentControl = parentControl;
            }
        }

        public IPropertyHolder PropertyHolder
        {
            get
            {
                return comboBoxEditorHelper.Property;
            }
            set
            {
                comboBoxEditorHelper.Property = value;
            }
        }


        // Public methods.
        public void Draw(PaintEventArgs e)
        {
            comboBoxEditorHelper.DrawContextMenuButton(e);
            comboBoxEditorHelper.DrawValue(e);
        }

        public void OnKeyDown(KeyEventArgs e)
        {
            comboBoxEditorHelper.OnKeyDown(e);
        }

        public void OnKeyPress(KeyPressEventArgs e)
        {
            comboBoxEditorHelper.OnKeyPress(e);
            // give the control the initial value to the control
            // in the OwnerDraw variant, the first key press is handled by DrawingHelper
            // when the control is created, we are not notified, so we have to write the
            // initial value manually.
            ComboBoxEditorControlCell cell = Cell.EditControl as ComboBoxEditorControlCell;
            if (cell != null)
            {
                // Backspace starts the editor with empty text; any other key starts it with that
                // character.
                cell.TextBox.Text = e.KeyChar == ((int)Keys.Back) ? String.Empty : e.KeyChar.ToString(CultureInfo.InvariantCulture);
                // put caret right after first character
                cell.TextBox.Select(1, 0);
                cell.TextBox.ShowAutoCompleteListBox();
            }
        }

        public void OnKeyUp(KeyEventArgs e)
        {
        }

        public void OnMouseClick(object sender, MouseEventArgs e)
        {
        }

        public void OnMouseDown(MouseEventArgs e)
        {
            // Mouse capture keeps move and up events coming to this cell while the button is
            // pressed, even outside its bounds.
            Cell.Capture = true;
            comboBoxEditorHelper.OnMouseDown(e);
        }

        public void OnMouseEnter(EventArgs e)
        {
        }

        public void OnMouseLeave(EventArgs e)
        {
            comboBoxEditorHelper.OnMouseLeave(e);
        }

        public void OnMouseMove(MouseEventArgs e)
        {
            comboBoxEditorHelper.OnMouseMove(e);
        }

        public void OnMouseUp(MouseEventArgs e)
        {
            comboBoxEditorHelper.OnMouseUp(e);
            Cell.Capture = false;
        }

        public void OnPropertyHolderChange()
        {
        }

        public void OnSizeChanged()
        {
            comboBoxEditorHelper.CalculateContent(Cell.Bounds);
        }


        // Private methods.
        private void SetValue(string value)
        {
            comboBoxEditorHelper.Value = value;
        }
    }
}

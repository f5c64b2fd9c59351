/*
 * Serves as the in-place edit control for a combo-box style property, hosting a
 * ComboBoxEditorTextBox child while a ComboBoxEditorHelper does the layout, value handling, mouse
 * work and drop-down button drawing. The helper is wired to this control, and it sends values into
 * the text box through SetTextBoxValue. The text box is added as a child when the control is
 * created and is placed over the helper's text rectangle each time FocusEditControl runs.
 * WriteValue copies the typed text to every provider in the helper's list. Enter and Escape close
 * the editor, keeping or discarding the input.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace torneTec.Visualization.PropertyGrid
{
    public class ComboBoxEditorControlCell : Control, IGridCellEditingControlProvider2
    {
        // Fields.
        private IPropertyGridContainer propertyGridContainer;


        // Public constructors.
        public ComboBoxEditorControlCell()
        {
            // Connect common code directly to control
            Helper = new ComboBoxEditorHelper { ValueControl = this };
            // The text box receives this control as its owner, and the helper's value changes are
            // then routed into that box.
            TextBox = new ComboBoxEditorTextBox(this);
            Helper.SetValueAction = SetTextBoxValue;
        }


        // Public properties.
        public IPropertyGridContainer PropertyGridContainer
        {
            get
            {
                return propertyGridContainer;
            }
            set
            {
                propertyGridContainer = value;
                // The helper gets the container as a Control; a container that is not a Control
                // leaves the helper's parent null.
                Helper.ParentControl = propertyGridContainer as Control;
            }
        }

        public IPropertyHolder PropertyHolder
        {
            get
            {
                return Helper.Property;
            }
            set
            {
                Helper.Property = value;
            }
        }


        // Internal properties.
        internal ComboBoxEditorHelper Helper { get; set; }
        internal ComboBoxEditorTextBox TextBox { get; set; }


        // Public methods.
        public void FocusEditControl()
        {
            TextBox.Font = Font;
            // The box sits 3 px in from the left, 1 px down and 5 px narrower than the helper's
            // text rectangle: a rectangle at (10,4) sized 100×18 gives a box at (13,5) sized
            // 95×18.
            TextBox.Bounds = new Rectangle(Helper.TextRectangle.X + 3,
                                Helper.TextRectangle.Y + 1,
                                Helper.TextRectangle.Width - 5,
                                Helper.TextRectangle.Height);
            // Line breaks are stripped because the box shows one line; the text is reassigned only
            // when it differs, so text already typed is kept.
            if (TextBox.Text != Helper.Value.Replace("\r", string.Empty).Replace("\n", string.Empty))
            {
                TextBox.Text = Helper.Value.Replace("\r", string.Empty).Replace("\n", string.Empty);
            }
            TextBox.Focus();
            // Puts the caret after the last character with nothing selected.
            TextBox.Select(TextBox.Text.Length, 0);
        }

        public void RemoveEditControl()
        {
            TextBox.DisposeAutoCompleteListBox();
        }

        public void ResetValue()
        {
        }

        public void WriteValue()
        {
            // All selected objects receive the same text, through the helper's provider list.
            string sValue = TextBox.Text;
            foreach (ComboBoxEditorProvider p in Helper.ProviderList)
            {
                p.Value = sValue;
            }
        }


        // Protected methods.
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // PropertyGridContainer must be set before the control is created, because its font is
            // read here before the text box is added as a child.
            TextBox.Font = PropertyGridContainer.Font;
            Controls.Add(TextBox);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            switch (e.KeyChar)
            {
                // Enter ('\r') accepts the edit and Escape ('\x1b') cancels it; other keys only
                // pass through the base handler.
                case '\r':
                    // Accept new value:
                    PropertyHolder.CloseEditor(true);
                    break;
                case '\x1b':
                    // Cancel input:
                    PropertyHolder.CloseEditor(false);
                    break;
                default:
                    break;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Keep the focus on the text box if it had the focus before the click.
            bool hadTextBoxFocus = TextBox?.Focused == true;
            Helper.OnMouseUp(e);
            if (hadTextBoxFocus)
            {
                TextBox.Focus();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            Helper.OnMouseLeave(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Helper.OnMouseMove(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Helper.DrawContextMenuButton(e);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Relayout uses the control's own bounds; FocusEditControl later places the text box
            // from the TextRectangle computed here.
            Helper.CalculateContent(Bounds);
        }

        protected virtual void SetTextBoxValue(string value)
        {
            // temporarily disable autocomplete feature
            // because otherwise the displayed text will be the value of the default item
            bool oldACSetting = TextBox.AutoCompleteListBoxEnabled;

            TextBox.AutoCompleteListBoxEnabled = false;
            TextBox.Text = value;
            // Restoring the earlier setting means autocomplete works again for the user's own
            // typing after the programmatic assignment.
            TextBox.AutoCompleteListBoxEnabled = oldACSetting;
            // put caret to end of text
            TextBox.Select(TextBox.Text.Length, 0);
        }
    }
}

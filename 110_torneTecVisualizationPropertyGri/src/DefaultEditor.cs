/*
 * Edits a property as plain text. The text box is filled from the property's string form, and the
 * edited text is written back through that same string form only when the text has changed.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace torneTec.Visualization.PropertyGrid
{
    [DesignerCategory("")]
    internal class DefaultEditor : StringEditor
    {
        public DefaultEditor(EditorContext context) : base(context)
        {
        }

        public override void UpdateText()
        {
            PropertyContainer property = this.Property;
            if (property != null)
            {
                this.TextBox.Text = property.ValueAsString;
            }
        }

        public override void WriteValue()
        {
            // Unchanged text is never written back.
            if (this.ValueChanged)
            {
                TextBox textBox = this.TextBox;
                PropertyContainer property = this.Property;
                if (property != null && textBox != null)
                {
                    property.ValueAsString = textBox.Text;
                }
            }
        }
    }
}

// Missing from the sources; written from TypeFactory (the editor of a property with a UITypeEditor),
// Core (DropDownControl hosts it) and UITypeEditorView (forwards typed text): a text editor whose
// activation opens the property's UITypeEditor with the grid as its editor service.
namespace torneTec.Visualization.PropertyGrid
{
    using System;
    using System.ComponentModel;
    using System.Linq;

    [DesignerCategory("")]
    internal class UITypeEditorContainer : StringEditor
    {
        public UITypeEditorContainer(EditorContext context)
            : base(context)
        {
        }

        /// <summary>Opens the property's UITypeEditor and writes the value it returns.</summary>
        public override void ActivateEditControl()
        {
            var property = this.Property;
            var editor = property?.UITypeEditor;
            var core = this.Core;
            if (editor == null || core == null)
            {
                return;
            }

            core.ActiveUITypeEditControl = this;
            try
            {
                var context = new TypeDescriptorContext(core, property.PropertyDescriptor, property.ReflectedObjects?.FirstOrDefault());
                object oldValue = property.Value;
                object newValue = editor.EditValue(context, core, oldValue);
                if (!Equals(newValue, oldValue))
                {
                    property.Value = newValue;
                }

                this.UpdateText();
            }
            finally
            {
                core.ActiveUITypeEditControl = null;
            }
        }

        /// <summary>A key typed on the cell before the editor had the focus goes into its text.</summary>
        internal void ForwardTextInput(char keyChar)
        {
            if (!char.IsControl(keyChar))
            {
                this.TextBox.SelectedText = keyChar.ToString();
                this.ValueChanged = true;
            }

            this.TextBox.Focus();
        }
    }
}

/*
 * Adds an EditValue overload that takes all of its inputs from a UITypeEditorExContext and puts
 * the result back into it; the standard overload is sealed.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace torneTec.Visualization.PropertyGrid
{
    public class UITypeEditorEx : UITypeEditor
    {
        // Public methods.
        public sealed override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            return base.EditValue(context, provider, value);
        }

        public virtual void EditValue(UITypeEditorExContext context)
        {
            if (context == null)
            {
                return;
            }

            context.WriteValue = true;
            // Marks the context for writing before running the standard edit and storing its
            // result as NewValue.
            context.NewValue = EditValue(context.Context, context.Provider, context.Value);
        }
    }
}

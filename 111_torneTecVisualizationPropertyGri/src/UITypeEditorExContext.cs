/*
 * Bundles the inputs of a type-editor edit with its output. Context, Provider and Value are fixed
 * at construction, while NewValue and WriteValue are set by the editor.
 */
using System;
using System.ComponentModel;

namespace torneTec.Visualization.PropertyGrid
{
    public class UITypeEditorExContext
    {
        // Public constructors.
        public UITypeEditorExContext(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            Context = context;
            Provider = provider;
            Value = value;
        }


        // Public properties.
        public ITypeDescriptorContext Context { get; private set; }
        public object NewValue { get; set; }
        public IServiceProvider Provider { get; private set; }
        public object Value { get; private set; }
        /// <summary>
        /// EditValue sets this to true before storing its result in NewValue.
        /// </summary>
        public bool WriteValue { get; set; }
    }
}

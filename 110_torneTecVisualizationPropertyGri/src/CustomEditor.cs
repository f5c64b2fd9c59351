/*
 * Hosts a control chosen by the edited property inside a grid cell editor. The control's type
 * comes from the property, an instance is created at construction, and it fills the editor. Focus,
 * reset, write, copy, cut, paste and removal requests are passed to the hosted control through
 * optional provider interfaces, so a control that implements none of them only displays. After the
 * control writes its value, the property and the grid core are notified of the change.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace torneTec.Visualization.PropertyGrid
{
    [DesignerCategory("")]
    internal class CustomEditor : Editor
    {
        public CustomEditor(EditorContext context) : base(context)
        {
            // Needs a public parameterless constructor on the type. A created object that is not a
            // Control leaves CustomControl null and the editor empty.
            this.CustomControl = Activator.CreateInstance(this.Property.CustomControlType) as Control;
            if (this.CustomControl != null)
            {
                IGridCellEditingControlProvider editControlProvider = this.CustomControl as IGridCellEditingControlProvider;
                if (editControlProvider != null)
                {
                    // These links are set only when the control implements the provider interface;
                    // otherwise it gets no reference to the property or the grid.
                    editControlProvider.PropertyHolder = this.Property;
                    editControlProvider.PropertyGridContainer = this.Core;
                }

                this.Controls.Add(this.CustomControl);
                this.CustomControl.Dock = DockStyle.Fill;
            }
        }

        public IGridCellEditingControlProvider ControlProvider => this.CustomControl as IGridCellEditingControlProvider;

        public Control CustomControl { get; set; }

        public override bool EditControlHasFocus => false;

        public override void CopyAll()
        {
            base.CopyAll();

            // Runs after the base call, and the copy reaches the hosted control only if it also
            // implements the copy-paste interface.
            IGridCellEditingControlCopyPasteProvider cpProvider = this.ControlProvider as IGridCellEditingControlCopyPasteProvider;            
            cpProvider?.CopyAll();
        }

        public override void CutAll()
        {
            base.CutAll();

            IGridCellEditingControlCopyPasteProvider cpProvider = this.ControlProvider as IGridCellEditingControlCopyPasteProvider;
            cpProvider?.CutAll();
        }

        public override void FocusedEditControl()
        {
            this.ControlProvider?.FocusEditControl();
        }

        public void RemoveEditControl()
        {
            // Only controls that implement the second provider interface get this call; for any
            // other control it does nothing.
            IGridCellEditingControlProvider2 cProvider2 = this.ControlProvider as IGridCellEditingControlProvider2;
            cProvider2?.RemoveEditControl();
        }

        public override void PasteAll()
        {
            base.PasteAll();

            IGridCellEditingControlCopyPasteProvider cpProvider = this.ControlProvider as IGridCellEditingControlCopyPasteProvider;
            cpProvider?.Paste();
        }

        public override void ResetValue()
        {
            if (this.ControlProvider != null)
            {
                this.ControlProvider.ResetValue();
            }
        }

        public override void WriteValue()
        {
            // Notifications follow only a provider write: the property is flagged outdated and
            // raises its change event, and then the core gets the new value together with the
            // property name.
            IGridCellEditingControlProvider controlProvider = this.ControlProvider;
            PropertyContainer property = this.Property;
            if (controlProvider != null)
            {
                controlProvider.WriteValue();
                if (property != null)
                {
                    property.IsValueOutdated = true;
                    property.OnPropertyValueChanged();
                    this.Core?.OnPropertyValueChanged(property.Value, property.Name);
                }
            }
        }
    }
}

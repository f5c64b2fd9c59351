/*
 * Extends the integer text editor with a drop-down button, drawn at the cell's right edge, that
 * opens a list of predefined values taken from a PredefinedValuesAttribute. The list opens when
 * the editor is activated, on Alt+Down or Alt+Enter, or when mouse capture changes after a
 * mouse-up inside the button has set the Core's UITypeEditorControlRequested flag.
 * CallUITypeEditor fills a PredefinedValuesUITypeEditor and registers it and a PopUpContainer on
 * the Core while EditValue runs. It then writes the chosen value to the property, clears that Core
 * state and refreshes the text.
 */
namespace torneTec.Visualization.PropertyGrid
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.VisualStyles;

    [System.ComponentModel.DesignerCategory("")]
    internal class NumericIntegerPredefinedEditor : NumericIntegerEditorBase
    {
        #region [Fields]
        /// <summary>
        /// Read only for writable properties and null otherwise, in which case the drop-down gets
        /// no entries.
        /// </summary>
        private readonly PredefinedValuesAttribute predefinedValuesAttribute;

        /// <summary>
        /// Hit area and visual state of the drop-down button; OnResize sets the area, and the mouse
        /// handlers move the state between Normal, Hot and Pressed, repainting only when it
        /// changes.
        /// </summary>
        private Rectangle comboBoxBounds;
        private ComboBoxState comboBoxState;
        #endregion

        #region [Constructorc]
        public NumericIntegerPredefinedEditor(EditorContext context)
            : base(context)
        {
            if (!this.Property.IsReadOnly)
            {
                this.predefinedValuesAttribute = this.Property.Attributes[typeof(PredefinedValuesAttribute)] as PredefinedValuesAttribute;
            }
        }
        #endregion

        #region [Properties]
        /// <summary>
        /// Without the extended grid the Core itself serves EditValue. With it, an
        /// ExtendetServiceProvider wraps the Core's extended pop-up container, which is created
        /// here only when DropDownContainer is null; CallUITypeEditor sets DropDownContainer before
        /// reading this property.
        /// </summary>
        private IServiceProvider ServiceProvider
        {
            get
            {
                IServiceProvider result;
                if (!this.Property.UseExtendedPropertyGrid)
                {
                    result = this.Core;
                }
                else
                {
                    if (this.Core.DropDownContainer == null)
                    {
                        this.Core.ExtendetPopUpContainer = new PopUpContainer(this);
                    }

                    result = new ExtendetServiceProvider(this.Core.ExtendetPopUpContainer, this);
                }

                return result;
            }
        }
        #endregion

        #region Methods
        public override void ActivateEditControl()
        {
            base.ActivateEditControl();
            this.CallUITypeEditor();
        }

        public void MouseIsUp(MouseEventArgs e)
        {
            this.OnMouseUp(e);
        }

        /// <summary>
        /// Alt+Down or Alt+Enter opens the list at once and clears any pending mouse request, so
        /// OnMouseCaptureChanged does not open it again.
        /// </summary>
        protected internal override void OnTextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Down && e.Modifiers == Keys.Alt) || (e.KeyCode == Keys.Enter && e.Modifiers == Keys.Alt))
            {
                this.CallUITypeEditor();
                this.Core.UITypeEditorControlRequested = false;
            }
        }

        /// <summary>
        /// Opens the list requested by OnMouseUp and clears the flag, before the base handling
        /// runs.
        /// </summary>
        protected override void OnMouseCaptureChanged(EventArgs e)
        {
            if (this.Core.UITypeEditorControlRequested)
            {
                this.CallUITypeEditor();
                this.Core.UITypeEditorControlRequested = false;
            }

            base.OnMouseCaptureChanged(e);
        }

        /// <summary>
        /// The mouse overrides in this class do not call the base handlers, so the base's
        /// LastMousePositionLocation, capture release and ValueChanged updates do not happen for
        /// this editor.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (this.comboBoxBounds.Contains(e.X, e.Y) && this.comboBoxState != ComboBoxState.Pressed)
            {
                this.comboBoxState = ComboBoxState.Pressed;
                this.Invalidate();
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            this.comboBoxState = ComboBoxState.Normal;
            this.Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            this.comboBoxState = ComboBoxState.Normal;
            this.Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Inside the button, a held left button shows Pressed and any other case shows Hot;
            // outside it the state returns to Normal.
            if (this.comboBoxBounds.Contains(e.X, e.Y) == true)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    if (this.comboBoxState != ComboBoxState.Pressed)
                    {
                        this.comboBoxState = ComboBoxState.Pressed;
                        this.Invalidate();
                    }
                }
                else
                {
                    if (this.comboBoxState != ComboBoxState.Hot)
                    {
                        this.comboBoxState = ComboBoxState.Hot;
                        this.Invalidate();
                    }
                }
            }
            else
            {
                if (this.comboBoxState != ComboBoxState.Normal)
                {
                    this.comboBoxState = ComboBoxState.Normal;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// A release inside the button only sets the Core's request flag; the list itself opens in
        /// OnMouseCaptureChanged.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (this.comboBoxBounds.Contains(e.X, e.Y))
            {
                this.Core.UITypeEditorControlRequested = true;
            }
        }

        /// <summary>
        /// Draws the drop-down button over the reserved right strip and a dashed border around the
        /// whole client area.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ComboBoxRenderer.DrawDropDownButton(e.Graphics, this.comboBoxBounds, this.comboBoxState);
            Rectangle rect = new Rectangle(0, 0, this.ClientRectangle.Width, this.ClientRectangle.Height);
            ControlPaint.DrawBorder(e.Graphics, rect, SystemColors.ControlText, ButtonBorderStyle.Dashed);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The button is 17 pixels wide, starts 18 from the right and spans the full height,
            // inside the 20-pixel strip the base leaves free of the text box; for a width of 120
            // it covers x 102 to 118.
            this.comboBoxBounds = new Rectangle(this.Bounds.Width - 18, 0, 17, this.Bounds.Height);
        }

        private void CallUITypeEditor()
        {
            PropertyContainer property = this.Property;
            if (property == null)
            {
                return;
            }

            var predefinedUITypeEditor = new PredefinedValuesUITypeEditor();

            if (this.predefinedValuesAttribute != null)
            {
                // Each predefined entry is evaluated against the parent property's value, or null
                // without a parent, and kept only if its runtime type is exactly the property
                // type, so an int entry is dropped for a long property.
                for (var i = 0; i < this.predefinedValuesAttribute.Count; i++)
                {
                    object objectValues = null;
                    if (property.Parent != null)
                    {
                        objectValues = property.Parent.Value;
                    }

                    var value = this.predefinedValuesAttribute.Value(objectValues, i);

                    // only the values which have the same type as the property itself, can be hinzugefügt werden
                    if (property.PropertyDescriptor.PropertyType == value.GetType())
                    {
                        predefinedUITypeEditor.Add(new PredefinedValueElement(value, this.predefinedValuesAttribute.DisplayString(objectValues, i)));
                    }
                }
            }

            // The list opens only when no drop-down container is registered on the Core, which
            // keeps a second list from opening while one is showing.
            if (this.Core.DropDownContainer == null)
            {
                this.Core.ActiveUITypeEditor = predefinedUITypeEditor;
                this.Core.DropDownContainer = new PopUpContainer(this);

                if (this.Core.ActiveUITypeEditor != null)
                {
                    var result = predefinedUITypeEditor.EditValue(this.ServiceProvider, property.Value);
                    if (result != null)
                    {
                        // The text is set from the property before the new value is stored, and
                        // UpdateValue below shows the value after assignment. Failures while
                        // assigning are ignored, and the Core's editor state is still cleared
                        // afterwards.
                        this.Text = property.ValueAsString;
                        try
                        {
                            // A chosen PredefinedValueElement stores its Value; any other result
                            // is stored as it is, and either happens only when Equals reports a
                            // difference from the current value.
                            if (result is PredefinedValueElement predefined)
                            {
                                if (!predefined.Equals(property.Value))
                                {
                                    property.Value = predefined.Value;
                                }
                            }
                            else
                            {
                                if (!result.Equals(property.Value))
                                {
                                    property.Value = result;
                                }
                            }
                        }
                        catch
                        {
                            // ignore
                        }
                    }

                    this.UpdateValue();
                    this.Core.ActiveUITypeEditor = null;
                    this.Core.ActiveUITypeEditControl = null;
                }

                this.Core.DropDownContainer = null;
            }
        }

        /// <summary>
        /// Shows the property's current text and repaints both this editor and the Core.
        /// </summary>
        private void UpdateValue()
        {
            PropertyContainer property = this.Property;
            if (property != null)
            {
                this.Text = property.ValueAsString;
            }

            this.Invalidate();
            this.Core.Invalidate();
        }
        #endregion
    }
}

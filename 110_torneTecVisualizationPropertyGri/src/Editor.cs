/*
 * Base control for the in-cell property editors. It takes its font, colors, property and grid core
 * from an EditorContext, and turns Enter, Escape and focus loss into calls that remove the editor
 * from the core. Subclasses must supply focusing and reset, and may override the empty clipboard,
 * selection and write hooks. Text drawing is handed to the value element view.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Point = System.Drawing.Point;

namespace torneTec.Visualization.PropertyGrid
{
    [DesignerCategory("")]
    internal abstract class Editor : Control
    {
        protected Editor(EditorContext context)
        {
            this.Context = context;

            if (context != null && context.ValueElementView != null)
            {
                ValueElementView elementView = context.ValueElementView;
                
                if (elementView != null)
                {                    
                    this.Font = elementView.TextFont;

                    Color fgColor = elementView.ForegroundColor;
                    Color bgColor = elementView.BackgroundColor;

                    // Rebuilt from red, green and blue alone, so both colors are fully opaque; a
                    // standard control's BackColor setter rejects partly transparent colors.
                    fgColor = Color.FromArgb(fgColor.R, fgColor.G, fgColor.B);
                    bgColor = Color.FromArgb(bgColor.R, bgColor.G, bgColor.B);

                    this.ForeColor = fgColor;
                    this.BackColor = bgColor;
                }
            }
        }

        public EditorContext Context { get; set; }

        /// <summary>
        /// Set when Escape ends editing.
        /// </summary>
        public bool EditingAborted { get; protected set; }        

        public Core Core => this.Context?.Core;

        public abstract bool EditControlHasFocus { get; }        

        public PropertyContainer Property
        {
            get
            {
                if (this.Context == null || this.Context.ValueElementView == null)
                {
                    return null;
                }

                return this.Context.ValueElementView.Property;
            }
        }

        /// <summary>
        /// True only for a settable, non-enum property whose converter goes both from and to
        /// string. An enum property gives false even though its converter handles strings, and a
        /// missing converter or context also gives false.
        /// </summary>
        public bool EditableEditControl
        {
            get
            {
                bool retVal = false;

                PropertyContainer property = this.Property;
                if (property != null)
                {
                    TypeConverter converter = property.TypeConverter;
                    if (converter != null)
                    {
                        if (property.HasSet && !property.IsEnum)
                        {
                            retVal = converter.CanConvertFrom(typeof(string)) && converter.CanConvertTo(typeof(string));
                        }
                    }
                }

                return retVal;
            }
        }

        /// <summary>
        /// While this is true, losing focus removes the editor with false instead of true.
        /// </summary>
        public bool WritingValue { get; set; }

        internal ValueElementView ValueElementView
        {
            get
            {
                if (this.Context == null)
                {
                    return null;
                }

                return this.Context.ValueElementView;
            }
        }

        public virtual void ActivateEditControl()
        {
        }

        public virtual void ClearValue()
        {
        }

        public virtual void CopyAll()
        {
        }

        public virtual void CutAll()
        {
        }

        /// <summary>
        /// The point is ignored here; the default implementation just focuses the edit control.
        /// </summary>
        public virtual void FocusEditControlAtPosition(Point point)
        {
            this.FocusedEditControl();
        }

        public abstract void FocusedEditControl();

        public virtual void PasteAll()
        {
        }

        public abstract void ResetValue();

        public virtual void SelectAll()
        {
        }

        public virtual void WriteValue()
        {
        }

        /// <summary>
        /// Accepting every character sends Enter and Escape to OnKeyPress instead of letting them
        /// be treated as dialog keys.
        /// </summary>
        protected override bool IsInputChar(char charCode)
        {
            return true;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            Core core = this.Core;
            if (core != null)
            {
                switch (e.KeyChar)
                {
                    // Enter removes the editor with true unless Shift alone is held, and
                    // Shift+Enter is left unhandled. Other modifier combinations still count as
                    // Enter.
                    case (char)13:
                        {
                            if (ModifierKeys != Keys.Shift)
                            {
                                e.Handled = true;
                                core.RemoveEditorControl(true);
                                core.Invalidate();
                            }
                        }

                        break;
                    // Escape marks the edit as aborted and removes the editor with false.
                    case (char)27:
                        {
                            this.EditingAborted = true;
                            e.Handled = true;
                            core.RemoveEditorControl(false);
                            core.Invalidate();
                            break;
                        }
                }
            }
        }

        protected override void OnLostFocus(EventArgs e)
        {
            Core core = this.Core;
            if (core != null)
            {
                // Passes true unless a value is being written at that moment.
                core.RemoveEditorControl(!this.WritingValue);
            }

            base.OnLostFocus(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            Core core = this.Core;
            if (core != null)
            {
                // Resets the core's cursor, not the editor's, when the pointer moves onto the
                // editor.
                core.Cursor = Cursors.Default;
            }

            base.OnMouseEnter(e);
        }

        /// <summary>
        /// Both overloads draw nothing when there is no value element view.
        /// </summary>
        internal void DrawString(PaintEventArgs e, string text, Rectangle bounds)
        {
            ValueElementView elementView = this.ValueElementView;
            if (elementView != null)
            {
                elementView.DrawString(e, text, bounds);
            }
        }

        internal void DrawString(PaintEventArgs e, string text, Rectangle bounds, Color foregroundColor, Color backgroundColor)
        {
            ValueElementView elementView = this.ValueElementView;
            if (elementView != null)
            {
                elementView.DrawString(e, text, bounds, foregroundColor, backgroundColor);
            }
       }
    }
}

// Base of the grid's value cells (string, number, enum, bool, colour, font, UI type editor, custom
// cells). Missing from the sources; written from the cells that derive from it and from Core,
// TypeFactory and the editors that call it: it draws the cell's value, routes mouse and key input to
// the cell's handlers while the value can be reached, opens the cell's editor and lets the value be
// searched.
namespace torneTec.Visualization.PropertyGrid
{
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using torneTec.Visualization.PropertyGrid.Searching;

    internal abstract class ValueElementView : ElementView, ISearchPropertyValue
    {
        protected ValueElementView(ElementViewContext context)
            : base(context)
        {
        }

        /// <summary>Raised on a right click so that a row or table can supply the menu.</summary>
        public event EventHandler<ContextMenuRequiredEventArgs> ContextMenuRequired;

        /// <summary>Whether selecting the cell opens its editor at once.</summary>
        public virtual bool NeedEditControl => false;

        public virtual bool IsReadOnly => this.Property == null || this.Property.IsReadOnly;

        /// <summary>The editor the grid hosts for this cell, if any.</summary>
        internal Editor EditControl
        {
            get
            {
                var editor = this.Core?.EditControl;
                return editor != null && ReferenceEquals(editor.ValueElementView, this) ? editor : null;
            }
        }

        public virtual bool Search(string searchPhrase)
        {
            string text = this.Property?.ValueAsString;
            return text != null && searchPhrase != null && text.ToLower().Contains(searchPhrase.ToLower());
        }

        public virtual bool Search(string searchPattern, bool withRegularExpressions)
        {
            if (!withRegularExpressions)
            {
                return this.Search(searchPattern);
            }

            string text = this.Property?.ValueAsString;
            return text != null && new Regex(searchPattern).IsMatch(text);
        }

        public override ContextMenuStrip GetContexteMenu(Point p)
        {
            var args = new ContextMenuRequiredEventArgs(p);
            this.ContextMenuRequired?.Invoke(this, args);
            return args.ContextMenuStrip ?? this.Property?.GetCustomContextMenu(p);
        }

        /// <summary>Whether values can be dropped on the cell (the property has a drop target).</summary>
        internal bool SupportsDragDrop => this.Property != null && this.Property.SupportsDragDrop && !this.IsReadOnly;

        public override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (this.IsValueReachable)
            {
                this.OnMouseDownInternal(e);
            }
        }

        public override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (this.IsValueReachable)
            {
                this.OnMouseUpInternal(e);
            }
        }

        public override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (this.IsValueReachable)
            {
                this.OnMouseMoveInternal(e);
            }
        }

        public override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (this.IsValueReachable)
            {
                this.OnMouseEnterInternal(e);
            }
        }

        public override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (this.IsValueReachable)
            {
                this.OnMouseLeaveInternal(e);
            }
        }

        public override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (this.IsValueReachable)
            {
                this.OnKeyDownInternal(e);
            }
        }

        public override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (this.IsValueReachable)
            {
                this.OnKeyUpInternal(e);
            }
        }

        public override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (this.IsValueReachable)
            {
                this.OnKeyPressInternal(e);
            }
        }

        /// <summary>Handler for the value-changed event of the cell's property (its row subscribes it).</summary>
        internal void PropertyContainer_PropertyValueChanged(object sender, EventArgs e) => this.OnPropertyValueChanged(sender, e);

        internal virtual void OnDragEnter(DragEventArgs e)
        {
            var target = this.Property?.CustomDropTarget;
            if (target != null)
            {
                target.OnDragEnter(e);
                return;
            }

            e.Effect = this.AcceptsDrop(e) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        internal virtual void OnDragOver(DragEventArgs e)
        {
            var target = this.Property?.CustomDropTarget;
            if (target != null)
            {
                target.OnDragOver(e);
                return;
            }

            e.Effect = this.AcceptsDrop(e) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        /// <summary>A dropped value in one of the target's formats becomes the property's value.</summary>
        internal virtual void OnDragDrop(DragEventArgs e)
        {
            var target = this.Property?.CustomDropTarget;
            if (target != null)
            {
                target.OnDragDrop(e);
                return;
            }

            var formats = this.Property?.SimpleDropTarget?.DataFormats;
            var format = formats?.FirstOrDefault(f => e.Data.GetDataPresent(f));
            if (format != null && !this.IsReadOnly)
            {
                this.Property.Value = e.Data.GetData(format);
                this.Invalidate();
            }
        }

        internal virtual void OnDragLeave(EventArgs e)
        {
            this.Property?.CustomDropTarget?.OnDragLeave(e);
        }

        /// <summary>
        /// Draws the image that the property's <see cref="ImageAttribute"/> gives for the value at
        /// the left of the bounds, vertically centred; returns where it was drawn (empty: no image).
        /// </summary>
        internal Rectangle DrawImage(object value, Graphics graphics, Rectangle bounds)
        {
            var attribute = this.Property?.ImageAttribute;
            var image = attribute?.GetImage(value, new TypeDescriptorContext(this.Core, this.Property.PropertyDescriptor, this.Property.ReflectedObjects?.FirstOrDefault()));
            if (image == null)
            {
                return Rectangle.Empty;
            }

            int height = Math.Min(image.Height, bounds.Height);
            int width = image.Height > 0 ? image.Width * height / image.Height : image.Width;
            var imageBounds = new Rectangle(bounds.X + 2, bounds.Y + (bounds.Height - height) / 2, width, height);
            graphics.DrawImage(image, imageBounds);
            return imageBounds;
        }

        /// <summary>The property's value changed: the cell is drawn again.</summary>
        internal virtual void OnPropertyValueChanged(object sender, EventArgs eventArgs)
        {
            this.Invalidate();
        }

        /// <summary>The grid removed this cell's editor.</summary>
        protected internal virtual void OnEditControlRemoved()
        {
            this.Invalidate();
        }

        protected override void DrawContent(PaintEventArgs e)
        {
            base.DrawContent(e);
            this.DrawValueContent(e);
        }

        protected virtual void DrawValueContent(PaintEventArgs e)
        {
            if (this.Property != null)
            {
                this.DrawString(e, this.Property.ValueAsString, this.InnerBounds);
            }
        }

        /// <summary>
        /// Opens the cell's editor through the grid. With <paramref name="forceModal"/> an editor that
        /// has a drop-down or dialog opens it at once; with <paramref name="useCache"/> an editor that
        /// this cell already has is kept instead of being created anew. Returns whether an editor is open.
        /// </summary>
        protected bool CreateEditorControl(bool forceModal, bool useCache)
        {
            var core = this.Core;
            if (core == null)
            {
                return false;
            }

            if (!useCache || this.EditControl == null)
            {
                core.CreateEditControl(this);
            }

            var editor = this.EditControl;
            if (editor == null)
            {
                return false;
            }

            if (forceModal)
            {
                editor.ActivateEditControl();
            }

            editor.FocusedEditControl();
            return true;
        }

        /// <summary>A key typed on the cell opens its editor and starts the text with the key.</summary>
        protected void SendChar(char keyChar)
        {
            if (this.IsReadOnly || char.IsControl(keyChar) || !this.CreateEditorControl(false, true))
            {
                return;
            }

            switch (this.EditControl)
            {
                case UITypeEditorContainer container:
                    container.ForwardTextInput(keyChar);
                    break;
                case StringEditor editor:
                    editor.TextBox.Text = keyChar.ToString();
                    editor.TextBox.SelectionStart = editor.TextBox.Text.Length;
                    editor.ValueChanged = true;
                    break;
            }
        }

        private bool AcceptsDrop(DragEventArgs e) =>
            this.SupportsDragDrop && (this.Property.SimpleDropTarget?.DataFormats?.Any(f => e.Data.GetDataPresent(f)) ?? false);

        protected virtual void OnMouseDownInternal(MouseEventArgs e)
        {
        }

        protected virtual void OnMouseUpInternal(MouseEventArgs e)
        {
        }

        protected virtual void OnMouseMoveInternal(MouseEventArgs e)
        {
        }

        protected virtual void OnMouseEnterInternal(EventArgs e)
        {
        }

        protected virtual void OnMouseLeaveInternal(EventArgs e)
        {
        }

        protected virtual void OnKeyDownInternal(KeyEventArgs e)
        {
        }

        protected virtual void OnKeyUpInternal(KeyEventArgs e)
        {
        }

        protected virtual void OnKeyPressInternal(KeyPressEventArgs e)
        {
        }

        private bool IsValueReachable => this.Property != null && this.Property.IsValueAccessible;
    }
}

/*
 * Text view for property values. It draws the formatted value and opens an editor on clicks or
 * typing. When the property has a MacrosAttribute, an 18-pixel drop-down area shows a context menu
 * of macros, and choosing one splices it into the value. A tooltip with the full text is enabled
 * whenever the text measures larger than the row; this is recomputed after bounds or value
 * changes. GetFormattedText is the single text source, and subclasses override it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace torneTec.Visualization.PropertyGrid;

internal class StringView : ValueElementView
{
    #region Fields

    /// <summary>
    /// Non-null while a macro menu is open, or for a short while after it closes.
    /// ShowPredefinedValueDropDown uses it as a toggle.
    /// </summary>
    private ContextMenuStrip contextMenuStrip;

    /// <summary>
    /// Created on the first menu close and then reused. It clears the menu reference once the menu
    /// is no longer visible.
    /// </summary>
    private System.Windows.Forms.Timer contextMenuTimer;

    #endregion Fields

    #region Constructors

    public StringView(ElementViewContext context)
        : base(context)
    {
    }

    #endregion Constructors

    #region Properties

    private bool IsValueToolTipVisible { get; set; }

    #endregion Properties

    #region Methods

    /// <summary>
    /// Works as a toggle: the first call builds and shows the menu, and the next call hides it and
    /// drops the reference. The position and length say where in the text a chosen macro replaces
    /// characters, with -1 meaning append. The callback runs after the value is set.
    /// </summary>
    internal void ShowPredefinedValueDropDown(int position, int length, MethodInvoker callback)
    {
        if (Property.MacrosAttribute == null)
        {
            return;
        }
        if (contextMenuStrip == null)
        {
            contextMenuStrip = new ContextMenuStrip();
            contextMenuStrip.Closed += ContextMenuStripOnClosed;
            foreach (var macro in Property.MacrosAttribute.Macros)
            {
                var text = Property.MacrosAttribute.GetDisplayString(macro);
                contextMenuStrip.Items.Add(new ToolStripMenuItem(text, null, ToolStripMenuItem_Clicked)
                {
                    Tag = new object[] {macro, position, length, callback}
                });
            }
            // The menu is anchored at the bottom-right of the value area in screen coordinates,
            // then moved by GetOptimalPosition using the menu's size.
            var location = Core.PointToScreen(new Point(InnerBounds.Right, InnerBounds.Bottom));
            location = Visualization.PropertyGrid.Core.GetOptimalPosition(location,
                contextMenuStrip.Size);
            contextMenuStrip.Show(location);
        }
        else
        {
            contextMenuStrip.Hide();
            contextMenuStrip = null;
        }
    }

    internal override ToolTipInfo GetToolTip(Point location)
    {
        var resultToolTip = base.GetToolTip(location);

        // The full-text tooltip is offered only when the base view has no tooltip of its own, and
        // it is placed just below the row.
        if (resultToolTip.IsEmpty)
        {
            if (IsValueToolTipVisible)
            {
                ToolTipInfo info = new ToolTipInfo
                {
                    Text = GetFormattedText(),
                    ToolTipIcon = ToolTipIcon.None,
                };
                info.Location = new Point(Bounds.X, Bounds.Bottom);
                return info;
            }
        }
        return resultToolTip;
    }

    internal override void OnPropertyValueChanged(object sender, EventArgs eventArgs)
    {
        base.OnPropertyValueChanged(sender, eventArgs);
        UpdateToolTipVisibility();
    }

    protected override void DrawValueContent(PaintEventArgs e)
    {
        if (Property != null)
        {
            var text = GetFormattedText();
            var bounds = InnerBounds;

            if (Property.MacrosAttribute != null)
            {
                // Reserves room so that the text does not run under the drop-down glyph, which is
                // drawn over the full InnerBounds.
                bounds.Width -= 18;
            }

            DrawString(e, text, bounds);

            if (Property.MacrosAttribute != null)
            {
                Renderer.DrawFlatComboDropDown(e.Graphics, InnerBounds, !IsReadOnly);
            }
        }
    }

    public override void UpdateBounds(Point location, Size proposedSize)
    {
        base.UpdateBounds(location, proposedSize);
        UpdateToolTipVisibility();
    }

    protected virtual string GetFormattedText()
    {
        PropertyContainer model = Property;
        if (model is null)
        {
           return string.Empty;
        }
        return model.ValueAsString;
    }

    protected override void OnKeyDownInternal(KeyEventArgs e)
    {
        if (!e.Handled)
        {
            // Navigation, Escape, Shift, Enter, the Ctrl+Alt+Menu chord and pure Ctrl or Alt
            // chords do not open an editor. Ctrl+Shift combinations are not equal to Keys.Control,
            // so they pass.
            if (e.KeyCode != Keys.Down && e.KeyCode != Keys.Up && e.KeyCode != Keys.Escape && e.KeyCode != Keys.ShiftKey
                && e.KeyCode != Keys.Enter && e.KeyData != (Keys.Menu | Keys.Control | Keys.Alt) && e.Modifiers != Keys.Control
                && e.Modifiers != Keys.Alt)
            {
                TryCreateEditControl();
            }
        }
    }


    protected override void OnKeyPressInternal(KeyPressEventArgs e)
    {
        SendChar(e.KeyChar);
    }

    protected override void OnMouseDownInternal(MouseEventArgs e)
    {
        if (!IsReadOnly)
        {
            if (Property.MacrosAttribute != null)
            {
                // A click in the rightmost 18 pixels opens the macro menu in append mode, and
                // UpdateEditor refreshes an open StringEditor afterwards. The editor is still
                // created below.
                if (e.X > InnerBounds.X + InnerBounds.Width - 18)
                {
                    ShowPredefinedValueDropDown(-1, 0, UpdateEditor);
                }
            }
            TryCreateEditControl();
        }
    }

    private void ContextMenuStripOnClosed(object sender, ToolStripDropDownClosedEventArgs e)
    {
        // The reference is kept for up to about 100 ms after closing. A click on the drop-down
        // area that closed the menu therefore takes the hide branch instead of building a new
        // menu.
        if (contextMenuTimer == null)
        {
            contextMenuTimer = new System.Windows.Forms.Timer();
            contextMenuTimer.Interval = 100;
            contextMenuTimer.Tick += (_, _) =>
            {
                if (contextMenuStrip is { Visible: false })
                {
                    contextMenuStrip = null;
                    contextMenuTimer?.Stop();
                }
            };
        }
        contextMenuTimer?.Start();
    }


    private void ToolStripMenuItem_Clicked(object sender, EventArgs e)
    {
        if ((sender as ToolStripMenuItem)?.Tag is object[] parameters && parameters.Length == 4 && parameters[0] != null)
        {
            var originalText = GetFormattedText();
            var macro = (string) parameters[0];
            var position = (int) parameters[1];
            var length = (int) parameters[2];
            var callback = parameters[3] as MethodInvoker;

            // Example: with text "abc", position 1 and length 1, the macro "$X" gives "a$Xc". With
            // position -1 the result is "abc$X".
            if (position == -1)
            {
                originalText += macro;
            }
            else
            {
                originalText = originalText.Substring(0, position) +
                               macro +
                               originalText.Substring(position + length);
            }

            // The spliced text is assigned as a string, then the callback lets an open editor show
            // the new value.
            Property.Value = originalText;
            callback?.Invoke();
        }
    }


    private void TryCreateEditControl()
    {
        // Only strings, or types whose converter accepts strings, get an editor from clicks or
        // typing.
        if (Property.PropertyType == typeof(string)
            || (Property.TypeConverter != null && Property.TypeConverter.CanConvertFrom(typeof(string))))
        {
            CreateEditorControl(false, true);
        }
    }

    private void UpdateEditor()
    {
        if (this.EditControl is StringEditor editor)
        {
            editor.UpdateText();
        }
    }

    private void UpdateToolTipVisibility()
    {
        // update value tooltip visibility
        IsValueToolTipVisible = false;
        var formattedText = GetFormattedText();
        if (!string.IsNullOrEmpty(formattedText) && this.Core != null)
        {
            Size stringSize = this.Core.MeasureString(formattedText, this.TextFont);
            // This compares against the whole element bounds. For example, text that measures 140
            // pixels in a 100-pixel-wide row turns the tooltip on.
            if (Bounds.Width < stringSize.Width || Bounds.Height < stringSize.Height)
            {
                IsValueToolTipVisible = true;
            }
        }
    }

    #endregion Methods
}

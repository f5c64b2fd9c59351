/*
 * Wraps a WinForms TextBox as a ToolStrip item, adding a grey watermark shown while the box is
 * empty and unfocused and an "×" label inside the box that clears the text. Focus, enable and
 * text-change handlers on the hosted TextBox call SetWatermark or RemoveWatermark, which write the
 * text themselves with suppressTextChanged set so those writes are not re-raised as public
 * TextChanged events. The item reports an empty Text while the watermark is shown, and it forwards
 * key and text events to its own events.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace torneTec.Visualization
{
    /// <summary>
    /// The ToolBarTextBox allows ToolBars to display a text box with a watermark and a clear button.
    /// </summary>
    public sealed class ToolBarTextBox : ToolStripItem
    {
        /// <summary>
        /// Clear button, hosted inside the TextBox so its Location is in the text box's client
        /// coordinates; TextBox_TextChanged shows it only while real text is present.
        /// </summary>
        readonly Label xButton;

        /// <summary>
        /// Preparing a new instance of the class
        /// </summary>
        public ToolBarTextBox()
        {
            // AutoSize is off on the item and the box so that SetBounds alone decides their size.
            base.AutoSize = false;
            TextBox.AutoSize = false;
            DisplayStyle = ToolStripItemDisplayStyle.Image;
            TextBox.Name = "textbox search";
            TextBox.Resize += (o, e) => OnHostedControlResize();
            TextBox.GotFocus += TextBox_GotFocus;
            TextBox.LostFocus += TextBox_LostFocus;
            TextBox.TextChanged += TextBox_TextChanged;
            TextBox.KeyDown += TextBox_KeyDown;
            TextBox.KeyUp += TextBox_KeyUp;
            TextBox.EnabledChanged += TextBox_EnabledChanged;

            // The label starts hidden and empty; TextBox_TextChanged later sets its text to "×"
            // when the box holds real text.
            xButton = new Label
            {
                Cursor = Cursors.Default,
                Visible = false,
                Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold),
                TextAlign = System.Drawing.ContentAlignment.MiddleRight,
                ForeColor = System.Drawing.Color.Blue,
                BackColor = System.Drawing.Color.Transparent,
                Padding = new Padding(0),
                Margin = new Padding(0)
            };
            xButton.MouseEnter += (o, e) => OnButtonMouseEnter();
            xButton.MouseLeave += (o, e) => OnButtonMouseLeave();
            xButton.SizeChanged += (o, e) => OnHostedControlResize();
            xButton.Click += XButton_Click;
            TextBox.Controls.Add(xButton);
            //For decent margins in the TextBox
            SendMessage(TextBox.Handle, 0x00d3, (IntPtr)2, (IntPtr)(xButton.Width << 16));
        }

        /// <summary>
        /// Setting the text to empty raises TextChanged, which hides the clear button; SetWatermark
        /// only acts when the box is unfocused.
        /// </summary>
        private void XButton_Click(object sender, EventArgs eventArgs)
        {
            TextBox.Text = "";
            if (!TextBox.Focused)
                SetWatermark();
        }

        /// <summary>
        /// The auto-property initializer runs before the constructor body, so the constructor can
        /// already wire events on TextBox.
        /// </summary>
        public TextBox TextBox { get; } = new TextBox();

        [DllImport("user32.dll")]
        internal static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        [DllImport("user32.dll")]
        static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);
        [DllImport("user32.dll")]
        static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wp, int lp);

        /// <summary>
        /// Gets or sets the background color.
        /// </summary>
        public override System.Drawing.Color BackColor
        {
            get => TextBox.BackColor;
            set => TextBox.BackColor = value;
        }

        /// <summary>
        /// Indicates whether the ToolBarTextBox is currently enabled.
        /// </summary>
        public override bool Enabled
        {
            get => base.Enabled;
            set
            {
                // Both are set so the item state and the hosted control stay in step;
                // TextBox_EnabledChanged then adds or removes the watermark.
                base.Enabled = value;
                TextBox.Enabled = value;
            }
        }
        /// <summary>
        /// indicates whether the watermark displayed or not
        /// </summary>
        public bool IsWatermarkVisible => !string.IsNullOrEmpty(Watermark)
                                         && TextBox.Text == Watermark
                                         && TextBox.ForeColor == System.Drawing.Color.Gray;

        /// <summary>
        /// Gets or sets whether the text box is read-only.
        /// </summary>
        public bool ReadOnly
        {
            get => TextBox.ReadOnly;
            set => TextBox.ReadOnly = value;
        }

        /// <summary>
        /// The current text of the text box.
        /// </summary>
        public override string Text
        {
            // While the watermark is shown the box physically holds the watermark string, so the
            // getter reports empty instead.
            get => IsWatermarkVisible ? string.Empty : TextBox.Text;
            set
            {
                // Compared against the getter, so assigning "" while the watermark shows is a
                // no-op; a non-empty value first removes the watermark so the new text is drawn in
                // black.
                if (Text != value)
                {
                    if (!string.IsNullOrEmpty(value) && IsWatermarkVisible)
                        RemoveWatermark();
                    TextBox.Text = value;
                }
            }
        }

        string watermark;
        public string Watermark
        {
            get => watermark;
            set
            {
                // The old watermark is removed before replacing the field, because RemoveWatermark
                // recognises it by comparing the text with the current Watermark value; null or
                // whitespace input is stored as null, which turns the watermark off.
                RemoveWatermark();
                watermark = string.IsNullOrWhiteSpace(value) ? null : value;
                SetWatermark();
            }
        }

        protected override void OnParentChanged(ToolStrip oldParent, ToolStrip newParent)
        {
            base.OnParentChanged(oldParent, newParent);
            if (newParent != null)
            {
                // On Windows NT the native handle is reparented to the strip; elsewhere the text
                // box is added once to the strip's Controls.
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                    _ = SetParent(TextBox.Handle, newParent.Handle);
                }
                else if (TextBox.Parent != newParent)
                {
                    // No user32 SetParent off Windows (Mono): the strip hosts the text box as a child control.
                    newParent.Controls.Add(TextBox);
                }
                TextBox.Visible = true;
            }
        }
        protected override void OnVisibleChanged(EventArgs e)
        {
            TextBox.Visible = Visible;
            base.OnVisibleChanged(e);
        }

        /// <summary>
        /// Given the bounds to shrink, shrinks the item's bounds.
        /// </summary>
        /// <param name="bounds">The bounds within which the item should reside.</param>
        protected override void SetBounds(System.Drawing.Rectangle bounds)
        {
            // Insets the box by one pixel per side: bounds 100x24 at (0,0) give a box 98x22 at
            // (1,1).
            TextBox.SetBounds(bounds.X + 1, bounds.Y + 1, bounds.Width - 2, bounds.Height - 2);
            base.SetBounds(bounds);
        }

        void OnButtonMouseEnter()
        {
            xButton.ForeColor = System.Drawing.Color.Black;
            xButton.BackColor = System.Drawing.Color.Khaki;
        }
        void OnButtonMouseLeave()
        {
            xButton.ForeColor = System.Drawing.Color.Blue;
            xButton.BackColor = System.Drawing.Color.Transparent;
        }
        void OnHostedControlResize()
        {
            // The button is as tall as the client area, 3 pixels narrower, and right-aligned: a
            // 96x20 client gives a 17x20 button at x = 79. The margin message is then resent so it
            // follows the new button width.
            xButton.Size = new System.Drawing.Size(TextBox.ClientSize.Height - 3, TextBox.ClientSize.Height);
            xButton.Location = new System.Drawing.Point(TextBox.ClientSize.Width - xButton.Width, 0);
            //Re-layout margins
            SendMessage(TextBox.Handle, 0x00d3, (IntPtr)2, (IntPtr)(xButton.Width << 16));
        }

        /// <summary>
        /// Set only around the watermark's own text writes, so they neither raise the public
        /// TextChanged nor re-enter SetWatermark.
        /// </summary>
        bool suppressTextChanged = false;
        void RemoveWatermark()
        {
            if (IsWatermarkVisible)
            {
                suppressTextChanged = true;
                // Colour is changed before the text so that, when TextChanged fires,
                // IsWatermarkVisible already reads false and the empty text hides the button.
                TextBox.ForeColor = System.Drawing.Color.Black;
                TextBox.Text = string.Empty;
                suppressTextChanged = false;
            }
        }

        void SetWatermark()
        {
            // The watermark is only written into an empty, unfocused box, and only when a
            // watermark is set.
            if (TextBox.Text == string.Empty && !string.IsNullOrEmpty(Watermark) && !TextBox.Focused)
            {
                suppressTextChanged = true;
                // Grey is set before the text so that TextChanged sees IsWatermarkVisible as true
                // and keeps the clear button hidden.
                TextBox.ForeColor = System.Drawing.Color.Gray;
                TextBox.Text = Watermark;
                suppressTextChanged = false;
            }
        }
        void TextBox_EnabledChanged(object sender1, EventArgs eventArgs)
        {
            if (TextBox.Enabled)
                SetWatermark();
            else
                RemoveWatermark();
        }

        void TextBox_GotFocus(object sender, EventArgs eventArgs) => RemoveWatermark();

        /// <summary>
        /// Escape clears the text, which raises TextChanged; KeyDown is re-raised with the TextBox
        /// as sender, whereas KeyUp below passes this item.
        /// </summary>
        void TextBox_KeyDown(object sender, KeyEventArgs eventArgs)
        {
            //Clear text on escape
            if (eventArgs.KeyCode == Keys.Escape)
                TextBox.Clear();
            //Raise event
            if (KeyDown != null)
                KeyDown(sender, eventArgs);
        }

        void TextBox_KeyUp(object sender, KeyEventArgs eventArgs)
        {
            //Raise event
            if (KeyUp != null)
                KeyUp(this, eventArgs);
        }

        /// <summary>
        /// Losing focus restores the watermark if the box was left empty.
        /// </summary>
        void TextBox_LostFocus(object sender, EventArgs eventArgs)
        {
            SetWatermark();
            //Trigger a refresh of the whole toolstrip to avoid border refresh issues
            Parent?.Invalidate();
        }
        void TextBox_TextChanged(object sender, EventArgs eventArgs)
        {
            // Button visibility is updated before the suppression check, so it also follows the
            // watermark's own text writes.
            bool visible = !string.IsNullOrEmpty(TextBox.Text) && !IsWatermarkVisible;
            xButton.Visible = visible;
            xButton.Text = visible ? "×" : "";
            if (suppressTextChanged) return;
            SetWatermark();
            //Raise event
            TextChanged?.Invoke(this, eventArgs);
        }

        /// <summary>
        /// Occurs when the user presses the X-Button.
        /// </summary>
        public event EventHandler XButtonClicked
        {
            // Handlers are attached to the label's Click directly, so they run after
            // XButton_Click, which was subscribed in the constructor.
            add => xButton.Click += value;
            remove => xButton.Click -= value;
        }
        /// <summary>
        /// <see cref="KeyEventArgs"/>
        /// </summary>
        public event KeyEventHandler KeyDown;
        /// <summary>
        /// <see cref="KeyEventArgs"/>
        /// </summary>
        public event KeyEventHandler KeyUp;
        /// <summary>
        /// <see cref="EventArgs"/>
        /// </summary>
        public event EventHandler TextChanged;
    }
}

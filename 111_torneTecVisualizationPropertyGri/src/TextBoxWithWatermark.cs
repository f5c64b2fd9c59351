/*
 * Shows a centered hint text from the resources over the box's content for a few seconds, and
 * gives the box its own edit context menu. Setting ShowWatermark to true repaints and starts a
 * one-shot 5000 ms timer that switches it off again; a mouse press or scrolling switches it off
 * sooner. WndProc lets the base control paint first and then draws the overlay, but only while the
 * flag is set and the box is not read-only. The menu is built in the constructor, and its items
 * are enabled or disabled again each time it opens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace torneTec.Visualization.PropertyGrid
{
    internal class TextBoxWithWatermark : TextBox
    {
        /// <summary>
        /// Full alpha; the backdrop uses 80% of it, (int)(255 * 0.8) = 204, and the text uses all
        /// of it.
        /// </summary>
        private const int ColorAlphaValue = 255;

        private const int WM_PAINT = 0xF;
        private const int WM_HSCROLL = 0x114;
        private const int WM_VSCROLL = 0x115;

        private bool showWatermark;


        public TextBoxWithWatermark()
        {
            // The menu must be built before this assignment, because contextMenu is null until
            // CreateContextMenu sets it.
            CreateContextMenu();
            this.ContextMenuStrip = this.contextMenu;
        }


        public bool ShowWatermark
        {
            get => this.showWatermark;
            set
            {
                this.showWatermark = value;
                // Each assignment of true starts a new timer; its tick stops that timer and clears
                // the flag, so the hint goes away about five seconds later unless it was cleared
                // earlier.
                if (value)
                {
                    Timer timer = new Timer
                    {
                        Interval = 5000
                    };
                    timer.Tick += (sender, e) =>
                    {
                        timer.Stop();
                        this.ShowWatermark = false;
                        this.Invalidate();
                    };
                    timer.Start();
                }
                // Refresh repaints at once, so the overlay appears or is erased without waiting
                // for the next paint.
                Refresh();
            }
        }


        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // The watermark is shown once the window handle exists, because the timer and the
            // repaint need a live control.
            this.ShowWatermark = true;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The flag is cleared before the base handler runs, so the repaint for the click no
            // longer draws the overlay.
            this.ShowWatermark = false;
            base.OnMouseDown(e);
        }

        protected override void WndProc(ref Message m)
        {
            // The base paints first; the overlay is then drawn over the painted text, because
            // anything drawn earlier would be covered.
            base.WndProc(ref m);
            if (m.Msg == WM_HSCROLL || m.Msg == WM_VSCROLL)
            {
                // Scrolling moves the content under the overlay, so the hint is dropped.
                this.ShowWatermark = false;
            }
            else if (m.Msg == WM_PAINT)
            {
                if (this.ShowWatermark && !this.ReadOnly)
                {
                    using (Graphics g = CreateGraphics())
                    {
                        StringFormat format = new StringFormat
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center
                        };
                        SizeF size = g.MeasureString(Properties.Resources.MultiLineStringUITypeEditorInfo, SystemFonts.DefaultFont, ClientRectangle.Size, format);
                        Rectangle rect = this.ClientRectangle;
                        // The backdrop is 1.4 times the measured width and 3 times the measured
                        // height, clamped to the client size and centered. For a 100x15 text in a
                        // 300x200 client: 140x45, X = 150 - 70 = 80, Y = 100 - 22 = 78.
                        Rectangle textAreaRectangle = new Rectangle(0, 0, (int)(size.Width * 1.4), (int)(size.Height) * 3);
                        textAreaRectangle.Width = Math.Min(textAreaRectangle.Width, rect.Width);
                        textAreaRectangle.Height = Math.Min(textAreaRectangle.Height, rect.Height);
                        textAreaRectangle.X = rect.Width / 2 - textAreaRectangle.Width / 2;
                        textAreaRectangle.Y = rect.Height / 2 - textAreaRectangle.Height / 2;

                        // brushes
                        Color whole = Color.FromArgb((int)(ColorAlphaValue * 0.8), SystemColors.Window);

                        Color transparentGray = Color.FromArgb(ColorAlphaValue, SystemColors.GrayText);

                        // fill a (semi transparent) rectangle
                        using (SolidBrush bg = new SolidBrush(whole))
                        {
                            g.FillRectangle(bg, textAreaRectangle);
                        }

                        // draw the info text. Center align it, so with broader input field, it nicelyis
                        // part of it
                        using (SolidBrush fontBrush = new SolidBrush(transparentGray))
                        {
                            // The text is centered in the whole client rectangle, and the backdrop
                            // is centered the same way, so the text falls in the middle of the
                            // backdrop.
                            g.DrawString(Properties.Resources.MultiLineStringUITypeEditorInfo, SystemFonts.DefaultFont, fontBrush, ClientRectangle, format);
                        }
                    }
                }
            }
        }


        //Provide a context menu
        private ContextMenuStrip contextMenu;

        private ToolStripMenuItem contextMenuUndoItem;
        private ToolStripMenuItem contextMenuCutItem;
        private ToolStripMenuItem contextMenuCopyItem;
        private ToolStripMenuItem contextMenuPasteItem;
        private ToolStripMenuItem contextMenuDeleteItem;
        private ToolStripMenuItem contextMenuSelectAllItem;

        // Build out context menu
        private void CreateContextMenu()
        {
            // context menu elements
            contextMenuUndoItem = new ToolStripMenuItem("&Undo");
            contextMenuUndoItem.Click += (object sender, EventArgs args) => Undo();

            contextMenuCutItem = new ToolStripMenuItem("Cu&t");
            contextMenuCutItem.Click += (object sender, EventArgs args) => Cut();

            contextMenuCopyItem = new ToolStripMenuItem("&Copy");
            contextMenuCopyItem.Click += (object sender, EventArgs args) => Copy();

            contextMenuPasteItem = new ToolStripMenuItem("&Paste");
            contextMenuPasteItem.Click += (object sender, EventArgs args) => Paste();

            contextMenuDeleteItem = new ToolStripMenuItem("&Delete");
            // Delete uses its own handler instead of the built-in behavior.
            contextMenuDeleteItem.Click += ContextMenuDeleteItem_Click;

            contextMenuSelectAllItem = new ToolStripMenuItem("Select &All");
            contextMenuSelectAllItem.Click += (object sender, EventArgs args) => SelectAll();

            // create context menu

            contextMenu = new ContextMenuStrip();
            contextMenu.Items.Add(contextMenuUndoItem);
            contextMenu.Items.Add(new ToolStripSeparator());
            contextMenu.Items.AddRange(new ToolStripMenuItem[] {
                    contextMenuCutItem,
                    contextMenuCopyItem,
                    contextMenuPasteItem,
                    contextMenuDeleteItem
                });
            contextMenu.Items.Add(new ToolStripSeparator());
            contextMenu.Items.Add(contextMenuSelectAllItem);

            // Context-specific initialization
            contextMenu.Opening += ContextMenu_Opening;
        }

        /// <summary>
        /// Runs before each display, so the states match the current selection, the ReadOnly flag
        /// and the clipboard. Cut and Delete need a writable box and a selection, Copy needs only a
        /// selection, and Select All needs text.
        /// </summary>
        private void ContextMenu_Opening(object sender, CancelEventArgs cancelEventArgs)
        {
            // Compute specific editing menu items
            contextMenuUndoItem.Enabled = this.CanUndo;

            contextMenuCutItem.Enabled = !this.ReadOnly && SelectionLength > 0;
            contextMenuCopyItem.Enabled = SelectionLength > 0;
            contextMenuDeleteItem.Enabled = !this.ReadOnly && SelectionLength > 0;

            contextMenuSelectAllItem.Enabled = Text.Length > 0;
            try
            {
                // If reading the clipboard throws, Paste is disabled instead of letting the
                // exception escape while the menu opens.
                contextMenuPasteItem.Enabled = !this.ReadOnly && Clipboard.ContainsText();
            } catch (Exception)
            {
                contextMenuPasteItem.Enabled = false;
            }
           
        }

        // custom delete handling. The standard "SelectedText = string.empty" seems not to
        // like guems_LineEND. So we use an own implementation
        private void ContextMenuDeleteItem_Click(object sender, EventArgs eventArgs)
        {
            // delete from start of text region to end of region
            int index = this.SelectionStart;
            int length = this.SelectionLength;
            string currentText = this.Text;
            // Builds the text without the selected range. For "abcdef" with start 2 and length 3,
            // this gives "ab" + "f" = "abf".
            string replacementText = currentText.Substring(0, index) + currentText.Substring(index + length);

            SelectAll();
            // Replaces the whole text with the result through Paste rather than setting Text
            // directly.
            Paste(replacementText);
            // Puts the caret where the deleted range began, with nothing selected.
            Select(index, 0);
        }

        //
        //      End context menu elements

    }
}

/*
 * A bottom panel for the grid that shows a link-coloured italic title above a read-only multiline
 * text box and also serves as a drag handle for resizing itself. Its top six pixels act as a
 * splitter: a left-button drag there draws a reversible bar on screen that follows the mouse, and
 * releasing the button changes the grid's FooterHeight by the drag distance. A click on the drawn
 * title text fetches help ids for the selected value element, or else the selected element, and
 * passes them to the grid as a help request. On every resize the child controls are laid out again
 * and the grid is told to update its size.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using torneTec.Visualization.PropertyGrid.Properties;

namespace torneTec.Visualization.PropertyGrid
{
    [DesignerCategory("")]
    internal sealed class Footer : Control
    {
        private readonly Label label;
        private readonly TextBox textBox;
        private string text = string.Empty;
        private string title;

        /// <summary>
        /// Y of the reversible bar last drawn during a splitter drag, in client coordinates. A
        /// value of -1 means no drag bar has been drawn since the last release.
        /// </summary>
        private int lastSplitterPosition = -1;

        public Footer(XGrid grid)
        {
            this.BackColor = SystemColors.Control;
            XGrid = grid;
            this.DoubleBuffered = true;
            this.label = new Label();
            var linkLabel = new LinkLabel();
            // A LinkLabel that is never shown supplies the link colour, so the plain Label looks
            // like a link.
            this.label.ForeColor = linkLabel.LinkColor;
            this.label.Font = new Font(this.label.Font, FontStyle.Italic);
            this.label.Location = new Point(5, 10);
            // One pixel taller than a line of the italic font. The text box below it starts at
            // this height plus 12.
            this.label.Height = this.label.Font.Height + 1;
            this.label.MouseClick += this.TitleLabel_MouseClick;
            this.label.MouseMove += this.TitleLabel_MouseMove;
            this.label.MouseLeave += this.TitleLabel_MouseLeave;
            this.Controls.Add(this.label);

            this.textBox = new TextBox
            {
                Multiline = true,
                ReadOnly = true,
                BorderStyle = BorderStyle.None,
                ScrollBars = ScrollBars.Horizontal,
                Location = new Point(5, this.label.Height + 12),
            };
            this.textBox.MouseEnter += this.TextLabel_MouseEnter;

            this.Controls.Add(this.textBox);

            this.TabStop = false;

            this.Font = SystemFonts.DefaultFont;
        }

        public Core Core => this.XGrid.Core;

        public override string Text
        {
            get
            {
                return this.text;
            }

            set
            {
                this.text = value;
                this.textBox.Text = value;
            }
        }

        public string Title
        {
            get
            {
                return this.title;
            }

            set
            {
                this.title = value;
                this.label.Text = value;
            }
        }

        public XGrid XGrid { get; set; }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // The band above y = 6 lies between the two lines drawn in OnPaint at y = 0 and y = 5
            // and acts as the splitter grip. Outside the band the cursor is reset only while the
            // left button is up, so a drag that leaves the band keeps the split cursor.
            if (e.Y < 6)
            {
                this.Cursor = Cursors.HSplit;
            }
            else if (e.Button != MouseButtons.Left)
            {
                this.Cursor = Cursors.Default;
            }

            // Each move XOR-fills a 2-pixel bar at the new Y and again at the previous Y, because
            // a second reversible fill at the same place cancels the first. Positions are
            // converted to physical screen pixels and the returned factor scales the size. For
            // example, factor 1.5 and width 200 give a 300 x 3 bar.
            if (e.Button == MouseButtons.Left && this.Cursor == Cursors.HSplit)
            {
                // This is the cursor's Y in client coordinates, so it becomes negative once the
                // mouse moves above the footer.
                int delta = e.Y;
                double factor = 1.0;
                var newLabelRect = new Rectangle(DPIAwareScalingHelper.GetPysicalSceenPointFromLocigalScreenPoint(this.PointToScreen(new Point(0, delta)), out factor), new Size((int)(this.Size.Width * factor), (int)(2 * factor)));
                ControlPaint.FillReversibleRectangle(newLabelRect, Color.Black);
                var lastLabelRect = new Rectangle(DPIAwareScalingHelper.GetPysicalSceenPointFromLocigalScreenPoint(this.PointToScreen(new Point(0, this.lastSplitterPosition)), out factor), new Size((int)(this.Size.Width * factor), (int)(2 * factor)));
                ControlPaint.FillReversibleRectangle(lastLabelRect, Color.Black);
                this.lastSplitterPosition = delta;
            }

            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Acts only once a drag bar has been drawn. It inverts the bar at the release Y, then
            // subtracts that Y from the grid's FooterHeight. Dragging upward gives a negative Y,
            // so the footer grows: a height of 120 with a release at y = -30 becomes 150.
            if (this.lastSplitterPosition != -1)
            {
                double factor;
                var newLabelRect = new Rectangle(DPIAwareScalingHelper.GetPysicalSceenPointFromLocigalScreenPoint(this.PointToScreen(new Point(0, e.Y)), out factor), new Size((int)(this.Size.Width * factor), (int)(2 * factor)));
                ControlPaint.FillReversibleRectangle(newLabelRect, Color.Black);
                this.lastSplitterPosition = -1;
                this.XGrid.FooterHeight = this.XGrid.FooterHeight - e.Y;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // These two dark lines mark the splitter band that OnMouseMove tests with e.Y < 6.
            e.Graphics.DrawLine(SystemPens.ControlDark, 1, 0, this.ClientSize.Width - 1, 0);
            e.Graphics.DrawLine(SystemPens.ControlDark, 1, 5, this.ClientSize.Width - 1, 5);
            base.OnPaint(e);
        }

        protected override void OnResize(EventArgs e)
        {
            // The children fill the client area with a 5-pixel margin on the right and bottom. For
            // example, a 300 x 150 footer with the text box at (5, 30) gives the text box 290 x
            // 115. The grid's UpdateSize then runs on every resize.
            this.textBox.Height = this.ClientSize.Height - this.textBox.Location.Y - 5;
            this.textBox.Width = this.ClientSize.Width - this.textBox.Location.X - 5;
            this.label.Width = this.ClientSize.Width - this.label.Location.X - 5;
            this.Invalidate();
            this.XGrid.UpdateSize();
            base.OnResize(e);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            this.label.TabStop = false;
            this.textBox.TabStop = false;
        }

        private void TitleLabel_MouseClick(object? sender, MouseEventArgs e)
        {
            // A click counts only inside the title text's measured extent, taken with the footer's
            // font from the top-left corner, and only when a title is set.
            if (new Rectangle(new Point(0, 0), TextRenderer.MeasureText(this.Title, this.Font)).Contains(e.X, e.Y) && !string.IsNullOrEmpty(this.Title))
            {
                // Help ids come as a pair of a number and a string. The string is used when it is
                // non-empty, otherwise the number is used, which stays 0 when nothing is selected.
                var helpInfo = new ValueTuple<int, string>(0, string.Empty);
                if (this.Core.SelectedValueElement != null)
                {
                    helpInfo = Core.SelectedValueElement.Property.GetHelpIds();
                }
                else if (this.Core.SelectedElement != null)
                {
                    helpInfo = Core.SelectedElement.Property.GetHelpIds();
                }

                HelpRequestEventArgs helpRequestEventArgs = string.IsNullOrEmpty(helpInfo.Item2) ? new HelpRequestEventArgs(helpInfo.Item1) : new HelpRequestEventArgs(helpInfo.Item2);
                this.XGrid.OnInternalHelpRequest(helpRequestEventArgs);
            }
        }

        private void TextLabel_MouseEnter(object? sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void TitleLabel_MouseLeave(object? sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }


        /// <summary>
        /// Shows the hand cursor only over the measured title text with a non-empty title, which is
        /// the same area TitleLabel_MouseClick tests.
        /// </summary>
        private void TitleLabel_MouseMove(object? sender, MouseEventArgs e)
        {
            Rectangle labelRectangle = new Rectangle(new Point(0, 0), TextRenderer.MeasureText(this.Title, this.Font));
            if (labelRectangle.Contains(e.X, e.Y))
            {
                this.Cursor = !string.IsNullOrEmpty(this.Title) ? Cursors.Hand : Cursors.Default;
            }
            else
            {
                this.Cursor = Cursors.Default;
            }
        }
    }
}

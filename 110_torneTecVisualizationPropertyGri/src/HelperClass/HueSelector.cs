/*
 * Draws a vertical hue strip, 0 degrees at the top rising downward, with a triangular arrow at the
 * right edge marking the current Hue. Left-button clicks and drags set Hue from the mouse's Y
 * position. The Hue setter floors to whole degrees and raises HueChanged on a change, which is how
 * a chosen hue reaches listeners. The background is cached through the BackgroundBitmap property,
 * which regenerates whenever the size differs and disposes the bitmap it replaces. Lumination and
 * Saturation are stored and only trigger a repaint; painting does not read them.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace torneTec.Visualization.PropertyGrid.HelperClass
{
    /// <summary>
    /// A user control that allows the selection of the Hue by using
    /// slider to spider across the control.
    /// </summary>
    public class HueSelector : UserControl
    {
        #region Private Fields

        /// <summary>
        /// This width is used both for the arrow pen and for the space reserved at the ends when
        /// mapping between Y and hue.
        /// </summary>
        private const int ArrowWidth = 10;

        private Bitmap backgroundBitmap;
        private double hue;
        private System.ComponentModel.IContainer components;
        private double lumiation = 1;
        private double saturation = 1;

        #endregion // Private Fields

        #region Constructor
        /// <summary>
        /// Creates a new HueSelector instance.
        /// </summary>
        public HueSelector()
        {
            InitializeComponent();
        }

        #endregion //Constructor

        #region Properties

        /// <summary>
        /// Gets or sets the hue as a double
        /// between 0 and 360.
        /// </summary>
        public double Hue
        {
            get { return this.hue; }
            set
            {
                // The value is clamped, then floored, so 123.9 becomes 123. A drag therefore
                // raises HueChanged only when it crosses a whole degree.
                value = Math.Floor(Math.Max(Math.Min(360, value), 0));
                if (this.hue != value)
                {
                    this.hue = value;
                    OnHueChanged(EventArgs.Empty);
                    Invalidate();
                }
            }
        }

        public double Lumination
        {
            get
            {
                return this.lumiation;
            }
            set
            {
                value = Math.Max(Math.Min(360, value), 0);
                if (this.lumiation != value)
                {
                    this.lumiation = value;
                    Invalidate();
                }
            }
        }

        public double Saturation
        {
            get
            {
                return this.saturation;
            }
            set
            {
                value = Math.Max(Math.Min(1.0, value), 0);
                if (this.saturation != value)
                {
                    this.saturation = value;
                    Invalidate();
                }
            }
        }

        #endregion //Properties

        #region Properties Extended

        /// <summary>
        /// The getter rebuilds the bitmap when it is missing or its size no longer matches the
        /// client area. The setter disposes the previous bitmap first, so assigning null frees it.
        /// </summary>
        private Bitmap BackgroundBitmap
        {
            get
            {
                if (this.backgroundBitmap == null || this.backgroundBitmap.Size != ClientRectangle.Size)
                    this.BackgroundBitmap = GetBackgroundBitmap();
                return this.backgroundBitmap;
            }
            set
            {
                if (this.backgroundBitmap != null)
                {
                    this.backgroundBitmap.Dispose();
                    this.backgroundBitmap = null;
                }
                this.backgroundBitmap = value;
            }
        }

        #endregion // Properties Extended

        #region Events

        public event EventHandler<EventArgs> HueChanged;

        #endregion //Events

        #region Protected Methods

        protected override void CreateHandle()
        {
            base.CreateHandle();
            this.DoubleBuffered = true;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                // Only left-button presses and drags move the hue. Y values above or below the
                // strip clamp to 0 or 360 through the Hue setter.
                SetHueFromYPostion(e.Y);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left)
            {
                SetHueFromYPostion(e.Y);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Rectangle rect;

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            // The frame starts 1 px up and left and is 5 px narrower to leave room for the arrow
            // on the right. The later 5 px inset gives a margin on every side.
            rect = new Rectangle(this.ClientRectangle.X - 1, this.ClientRectangle.Y - 1,
                this.ClientRectangle.Width - 5, this.ClientRectangle.Height);

            Rectangle fillRectangle = new Rectangle(this.ClientRectangle.X - 1, this.ClientRectangle.Y - 1,
                    this.ClientRectangle.Width - 5, this.ClientRectangle.Height - 1);
            fillRectangle.Inflate(-5, -5);

            if (Enabled)
            {
                e.Graphics.DrawImage(BackgroundBitmap, Point.Empty);


                rect.Inflate(-5, -5);
                e.Graphics.DrawRectangle(SystemPens.ControlText, rect);

                int yPosition = GetYPositionFromHue();
                // A thick, short line from the right edge 2 px inward, with a triangle end cap,
                // draws an arrow tip pointing left at the strip.
                using (Pen pen = new Pen(SystemColors.ControlText, ArrowWidth))
                {
                    pen.EndCap = LineCap.Triangle;
                    e.Graphics.DrawLine(pen, new Point(ClientRectangle.Width, yPosition),
                        new Point(ClientRectangle.Width - 2, yPosition));
                }
            }
            else
            {
                using (HatchBrush tileBrush = new HatchBrush(HatchStyle.LightUpwardDiagonal, SystemColors.ControlLightLight, SystemColors.ControlLight))
                {
                    rect.Inflate(-5, -5);
                    e.Graphics.FillRectangle(tileBrush, rect);
                }
                e.Graphics.DrawRectangle(SystemPens.ControlLight, rect);
            }
        }

        /// <summary>
        /// The cached bitmap is released when the control is removed from its parent. It is rebuilt
        /// on demand if the control is shown again.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);

            // If the parent chages let's get rid of the background bitmaps
            if (this.Parent == null)
            {
                this.BackgroundBitmap = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion //Protected Methods

        #region Private Methods

        /// <summary>
        /// Returns a Bitmap that contains a gradient from red to red.
        /// This bitmap is used as the control's background.
        /// </summary>
        /// <returns></returns>
        private Bitmap GetBackgroundBitmap()
        {
            Bitmap bitmap = new Bitmap(ClientRectangle.Width, ClientRectangle.Height);
            Rectangle rect = new Rectangle(ClientRectangle.X - 1, ClientRectangle.Y - 1,
                ClientRectangle.Width - 5, ClientRectangle.Height);

            // Because step equals the height, each row is one pixel and the hue rises by 360 /
            // height per row. For a height of 323 that is about 1.11 degrees per row.
            float step = rect.Height;
            float pixelRowSize = (float)rect.Height / step;
            float hueIncrement = 360.0f / step;
            rect.Inflate(-5, -5);

            // Draw the color shading Rows
            float currentHue = 0;
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                // After the 5 px inset, rows run from rect.Y to rect.Bottom inclusive. For a
                // height of 323, that is 314 rows from Y 4 to 317.
                for (float i = rect.Y; i <= rect.Bottom; i += pixelRowSize)
                {
                    RectangleF rowRect = new RectangleF(rect.X, i, rect.Width, pixelRowSize);
                    using (Brush brush = new SolidBrush(ColorExtension.ColorFromHSV(currentHue, 1, 1)))
                    {
                        graphics.FillRectangle(brush, rowRect);
                    }
                    currentHue += hueIncrement;
                }
            }
            return bitmap;
        }

        private int GetYPositionFromHue()
        {
            // With the arrow width and a further 2 px taken off, a height of 323 leaves 311. Hue
            // 180 then maps to 180 * 311 / 360 + 5 = 160.
            int height = ClientRectangle.Height - ArrowWidth - 2;
            return (int)((Hue * height / 360) + 5);
        }

        private void OnHueChanged(EventArgs e)
        {
            if (HueChanged != null)
                HueChanged(this, e);
        }

        private void SetHueFromYPostion(int y)
        {
            // Uses height minus the arrow width, so a height of 323 gives 313. Y 160 becomes 360 *
            // 160 / 313 ≈ 184.03, which the setter floors to 184.
            int height = ClientRectangle.Height - ArrowWidth;
            this.Hue = 360.0 * y / height;
        }

        #endregion //Private Methods

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // HueSelector
            // 
            this.Name = "HueSelector";
            this.Size = new System.Drawing.Size(67, 323);
            this.ResumeLayout(false);
        }
    }
}

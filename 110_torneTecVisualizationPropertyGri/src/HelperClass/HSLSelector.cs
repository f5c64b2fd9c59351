/*
 * Shows a saturation/value field for one hue. Horizontal position maps to saturation, 0 at the
 * left to 1 at the right. Vertical position maps to Lumination, 1 at the top to 0 at the bottom.
 * Colors are built with ColorExtension.ColorFromHSV and split back with ColorToHSV, so Lumination
 * serves as the HSV value component. The hue gradient is cached in backgroundBitmap and rebuilt on
 * the next enabled paint after Hue, SelectedColor or the size changes. Left-button clicks and
 * drags go through SetHueAndLumination, which changes saturation and lumination only, never Hue.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace torneTec.Visualization.PropertyGrid.HelperClass
{
    /// <summary>
    /// A user control that allows
    /// the color to be selected as a combination of Hue, Saturation and Lumination.
    /// The Hue is selected using the <see cref="HueSelector"/>.
    /// </summary>
    public class HSLSelector : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the cached gradient for the current hue and size. Null means OnPaint rebuilds it
        /// on the next enabled paint.
        /// </summary>
        private Bitmap backgroundBitmap;
        private double hue;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Both start at 1, so an untouched control places its marker at the top-right corner. For
        /// 256x263 that is (256, 0).
        /// </summary>
        private double lumination = 1;
        private double saturation = 1;

        #region Constructor
        /// <summary>
        /// Creates a new HSLSelector instance.
        /// </summary>
        public HSLSelector()
        {
            InitializeComponent();
        }

        #endregion //Constructor

        #region Properties

        /// <summary>
        /// Gets or sets the Hue value as a double from 0 to 360.
        /// </summary>
        public double Hue
        {
            get { return this.hue; }
            set
            {
                // Hue is clamped to [0, 360]. Only a hue change clears the cached bitmap, because
                // the gradient depends on hue alone. This setter raises no events.
                value = Math.Max(Math.Min(360, value), 0);
                if (this.hue != value)
                {
                    this.hue = value;
                    this.backgroundBitmap = null;
                    Invalidate();
                }
            }
        }

        public double Lumination
        {
            get { return this.lumination; }
            set
            {
                // Lumination and Saturation clamp to [0, 1] and only repaint. SetHueAndLumination
                // and the SelectedColor setter are what raise the change events.
                value = Math.Max(Math.Min(1, value), 0);
                if (this.lumination != value)
                {
                    this.lumination = value;
                    Invalidate();
                }
            }
        }

        public double Saturation
        {
            get { return this.saturation; }
            set
            {
                value = Math.Max(Math.Min(1, value), 0);
                if (this.saturation != value)
                {
                    this.saturation = value;
                    Invalidate();
                }
            }
        }

        public Color SelectedColor
        {
            // No color is stored; it is computed from the three HSV fields on every read.
            get { return ColorExtension.ColorFromHSV(this.hue, this.saturation, this.lumination); }
            set
            {
                // Compares against the computed color. When they differ, the value is split
                // straight into the backing fields, bypassing the clamping setters, the bitmap is
                // cleared and the events are raised. Invalidate runs even when the color is
                // unchanged.
                if ((SelectedColor) != value)
                {
                    this.backgroundBitmap = null;
                    ColorExtension.ColorToHSV(value, out this.hue, out this.saturation, out this.lumination);
                    OnColorChanged(EventArgs.Empty);
                }
                Invalidate();
            }
        }

        /// <summary>
        /// This is the larger client dimension capped at 100. For 256x263 it is 100, so columnSize
        /// times 100 equals the width and rowSize times 100 equals the height.
        /// </summary>
        private int StepSize
        {
            get { return Math.Min(100, Math.Max(ClientRectangle.Width, ClientRectangle.Height)); }
        }

        #endregion //Properties

        #region Events

        public event PropertyChangedEventHandler PropertyChanged;

        public event EventHandler<EventArgs> SelectedColorChanged;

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
            // Only the left button selects. A press and a drag with the button held both map the
            // pointer to saturation and lumination.
            if (e.Button == MouseButtons.Left)
            {
                SetHueAndLumination(e.Location);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left)
            {
                SetHueAndLumination(e.Location);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Point selectionPoint;
            Rectangle rect;

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            selectionPoint = GetSelectionPoint();
            // The 14x14 marker box is later shifted 5 px up and left so the ring sits around the
            // selection point. The inner black ring, inset by one pixel, keeps the marker visible
            // on both light and dark areas.
            rect = new Rectangle(selectionPoint, new Size(14, 14));

            if (Enabled)
            {
                if (this.backgroundBitmap == null)
                    this.backgroundBitmap = GetBackgroundBitmap();

                e.Graphics.DrawImage(this.backgroundBitmap, Point.Empty);

                rect.Offset(-5, -5);
                e.Graphics.DrawEllipse(Pens.White, rect);
                rect.Inflate(-1, -1);
                e.Graphics.DrawEllipse(Pens.Black, rect);

                rect = new Rectangle(this.ClientRectangle.X, this.ClientRectangle.Y,
                    this.ClientRectangle.Width - 1, this.ClientRectangle.Height - 1);
                e.Graphics.DrawRectangle(SystemPens.ControlText, rect);
            }
            else
            {
                // When disabled, neither the gradient nor the marker is drawn, and the cached
                // bitmap is left as it is.
                using (HatchBrush tileBrush = new HatchBrush(HatchStyle.LightUpwardDiagonal, SystemColors.ControlLightLight, SystemColors.ControlLight))
                {
                    rect = new Rectangle(this.ClientRectangle.X, this.ClientRectangle.Y,
                        this.ClientRectangle.Width - 1, this.ClientRectangle.Height - 1);
                    e.Graphics.FillRectangle(tileBrush, rect);
                    e.Graphics.DrawRectangle(SystemPens.ControlLight, rect);
                }
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // The cached bitmap is tied to the old size, so it is disposed here and rebuilt at the
            // new size on the next paint.
            if (this.backgroundBitmap != null)
            {
                this.backgroundBitmap.Dispose();
                this.backgroundBitmap = null;
            }
            Invalidate();
        }

        #endregion //Protected Methods

        #region Private Methods

        /// <summary>
        /// First fills a left-to-right gradient from white to the fully saturated hue. It then
        /// overlays black fading to transparent at 270 degrees, so the bottom is black and the top
        /// keeps the hue gradient. The caller caches the returned bitmap.
        /// </summary>
        private Bitmap GetBackgroundBitmap()
        {
            Bitmap bitmap = new Bitmap(ClientRectangle.Width, ClientRectangle.Height);

            using (Graphics g = Graphics.FromImage(bitmap))
            {
                Color hueColor = ColorExtension.ColorFromHSV(this.hue, 1, 1);

                using (LinearGradientBrush whiteGradient = new LinearGradientBrush(ClientRectangle, System.Drawing.Color.White, hueColor, 0.0f))
                {
                    g.FillRectangle(whiteGradient, ClientRectangle);
                }

                using (LinearGradientBrush blackGradient = new LinearGradientBrush(ClientRectangle, System.Drawing.Color.Black,

                    System.Drawing.Color.FromArgb(0, System.Drawing.Color.Black), 270.0f))
                {
                    g.FillRectangle(blackGradient, ClientRectangle);
                }
            }
            return bitmap;
        }

        private Point GetSelectionPoint()
        {
            if (SelectedColor != System.Drawing.Color.Empty)
            {
                // This is the inverse of SetHueAndLumination. For 256x263, columnSize is 2.56 and
                // rowSize is 2.63, so saturation 0.5 and lumination 0.25 give the point (128,
                // 197).
                float stepSize = StepSize;
                float columnSize = ClientRectangle.Width / stepSize;
                float rowSize = ClientRectangle.Height / stepSize;
                double x = (columnSize * 100.0f * this.saturation);
                double y = (rowSize * 100.0f * (1 - Lumination));

                return new Point((int)x, (int)y);
            }
            else
                return Point.Empty;
        }

        /// <summary>
        /// PropertyChanged for SelectedColor is raised before SelectedColorChanged.
        /// </summary>
        private void OnColorChanged(EventArgs e)
        {
            OnPropertyChanged("SelectedColor");
            if (SelectedColorChanged != null)
                SelectedColorChanged(this, e);
        }

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// For 256x263, a click at (64, 131) gives saturation 64 / 256 = 0.25 and lumination 1 -
        /// 131 / 263 ≈ 0.50. Clamping keeps drags beyond the edges pinned to 0 or 1.
        /// </summary>
        private void SetHueAndLumination(Point p)
        {
            double newSaturation, newLumination;
            bool colorChanged = false;
            float stepSize = StepSize;
            float columnSize = ClientRectangle.Width / stepSize;
            float rowSize = ClientRectangle.Height / stepSize;
            newSaturation = p.X / (double)(columnSize * 100.0f);
            newLumination = (p.Y / (double)(rowSize * 100.0f) - 1) * (-1);
            newSaturation = Math.Min(Math.Max(0, newSaturation), 1);
            newLumination = Math.Min(Math.Max(0, newLumination), 1);

            // The difference is measured before the setters overwrite the fields. Moves below
            // 0.001 in both values still update them but raise no events.
            colorChanged = Math.Abs(Saturation - newSaturation) > 0.001 ||
            Math.Abs(Lumination - newLumination) > 0.001;
            Saturation = newSaturation;
            Lumination = newLumination;

            if (colorChanged)
                OnColorChanged(EventArgs.Empty);
        }

        #endregion //Private Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // HSLSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "HSLSelector";
            this.Size = new System.Drawing.Size(256, 263);
            this.ResumeLayout(false);

        }
    }
}

/*
 * Shows a single nullable color as a swatch with a one-pixel border. Setting Color to a different
 * value raises ColorChanged and schedules a repaint. OnPaint picks one of three fills depending on
 * whether a color is set and whether it is fully opaque.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace torneTec.Visualization.PropertyGrid.HelperClass
{
    /// <summary>
    /// A user control that displays the currently selected color
    /// the selected color property determines the color displayed.
    /// </summary>
    public class CurrentColor : UserControl
    {
        /// <summary>
        /// Null means no color is selected, and OnPaint draws a light diagonal hatch in its place.
        /// </summary>
        private Color? color = null;
        private System.ComponentModel.IContainer components;

        #region Constructor

        /// <summary>
        /// Creates a new CurrentColor instance.
        /// </summary>
        public CurrentColor()
        {
            InitializeComponent();
        }

        #endregion //Constructor

        #region Properties
        /// <summary>
        /// Gets or sets the currently selected Color. To indicate that no Color is selected, 
        /// set the color property to null.
        /// </summary>
        public Color? Color
        {
            get { return this.color; }
            set
            {
                // Uses Nullable equality, so assigning the same color, or null over null, raises
                // no event and causes no repaint.
                if (this.color != value)
                {
                    this.color = value;
                    // The event fires after the new value is stored, so handlers reading Color see
                    // the new color.
                    OnColorChanged(EventArgs.Empty);
                    Invalidate();
                    Invalidate();
                }
            }
        }

        #endregion //Properties

        #region Events

        public event EventHandler ColorChanged;

        #endregion //Events

        #region Protected Methods

        /// <summary>
        /// Double buffering is switched on once the window handle exists, so each repaint is
        /// composed off-screen before it is shown.
        /// </summary>
        protected override void CreateHandle()
        {
            base.CreateHandle();
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// Paints the CurrentColor display.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Rectangle rect;
            if (Color != null)
            {
                // Any alpha below 255 first lays down a checkerboard so the semi-transparent fill
                // that follows blends over it. For example, A = 128 shows the checks through at
                // about half strength.
                if (Color.Value.A != 255)
                {
                    using (HatchBrush tileBrush = new HatchBrush(HatchStyle.LargeCheckerBoard, System.Drawing.Color.White, System.Drawing.Color.DarkGray))
                    {
                        e.Graphics.FillRectangle(tileBrush, ClientRectangle);
                    }
                }

                using (SolidBrush brush = new SolidBrush(Color.Value))
                {
                    e.Graphics.FillRectangle(brush, ClientRectangle);
                }
            }
            else
            {
                using (HatchBrush tileBrush = new HatchBrush(HatchStyle.LightUpwardDiagonal, System.Drawing.Color.White, System.Drawing.Color.DarkGray))
                {
                    e.Graphics.FillRectangle(tileBrush, ClientRectangle);
                }
            }

            // Width and height are reduced by one because DrawRectangle covers the pixel at the
            // right and bottom edge. Without this, those two border lines would fall outside the
            // client area.
            rect = new Rectangle(this.ClientRectangle.X, this.ClientRectangle.Y,
                this.ClientRectangle.Width - 1, this.ClientRectangle.Height - 1);
            e.Graphics.DrawRectangle(SystemPens.ControlText, rect);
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

        #region Event Method Wrappers
        /// <summary>
        /// Raises ColorChanged only when a handler is attached.
        /// </summary>
        private void OnColorChanged(EventArgs e)
        {
            if (this.ColorChanged != null)
                ColorChanged(this, e);
        }
        #endregion

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CurrentColor
            // 
            this.Name = "CurrentColor";
            this.ResumeLayout(false);
        }
    }
}

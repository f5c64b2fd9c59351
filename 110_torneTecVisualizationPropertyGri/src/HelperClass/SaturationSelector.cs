using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace torneTec.Visualization.PropertyGrid.HelperClass 
{
    /// <summary>
    /// SaturationSelector allows users to adjust the saturation of the selected hue.
    /// </summary>
    public class SaturationSelector : UserControl
    {
        private const int ArrowWidth = 10;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private double hue;
        private double lumiation = 1;
        private double saturation = 1;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SaturationSelector"/> class.
        /// </summary>
        public SaturationSelector() {
            InitializeComponent();
        }

        /// <summary>
        /// Occurs when the saturation changes.
        /// </summary>
        public event EventHandler<EventArgs> SaturationChanged;

        /// <summary>
        /// Gets or sets the hue.
        /// </summary>
        /// <value>The hue.</value>
        public double Hue
        {
            get { return hue; }
            set 
            {
                // Hue is clamped to 0..360 degrees. A change only repaints and raises no event.
                value = Math.Max(Math.Min(360, value), 0);
                if (hue != value)
                {
                    hue = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Gets or sets the Lumination.
        /// </summary>
        /// <value>The Lumination.</value>
        public double Lumination
        {
            get { return lumiation; }
            set
            {
                // A change only repaints and raises no event.
                value = Math.Max(Math.Min(360, value), 0);
                if (lumiation != value)
                {
                    lumiation = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Gets or sets the saturation.
        /// </summary>
        /// <value>The saturation.</value>
        public double Saturation
        {
            get { return saturation; }
            set
            {
                // Saturation is clamped to 0..1, and SaturationChanged is raised only on a real
                // change. Dragging beyond either end therefore raises no repeated events.
                value = Math.Max(Math.Min(1, value), 0);
                if (saturation != value)
                {
                    saturation = value;
                    OnSaturationChanged(EventArgs.Empty);
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Creates a handle for the control and enables double buffering.
        /// </summary>
        protected override void CreateHandle()
        {
            base.CreateHandle();
            // Double buffering is enabled only once the handle exists.
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.MouseDown"/> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.MouseEventArgs"/> that contains the event data.</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    SetSaturationFromYPostion(e.Y);
                    break;
            }
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.MouseMove"/> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.MouseEventArgs"/> that contains the event data.</param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // While the left button is held, every move updates the saturation. Points
                    // above or below the control are clamped by the setter.
                    SetSaturationFromYPostion(e.Y);
                    break;
            }
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.Paint"/> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.PaintEventArgs"/> that contains the event data.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            Color colorOfThisHue = ColorExtension.ColorFromHSV(Hue, 1, Lumination);
            // Full saturation is drawn at the top and fully desaturated at the bottom. This
            // matches the marker position, which moves down as saturation falls.
            Color colorOfThisHueWholeyDesaturated = ColorExtension.ColorFromHSV(Hue, 0, Lumination);

            // The bar is 5 pixels narrower than the control, which leaves room for the marker on
            // the right edge.
            Rectangle ClientRectangle = new Rectangle(base.ClientRectangle.X - 1, base.ClientRectangle.Y - 1, base.ClientRectangle.Width - 5, base.ClientRectangle.Height);
            Rectangle innerGradientRect = new Rectangle(base.ClientRectangle.X - 1, base.ClientRectangle.Y - 1, base.ClientRectangle.Width - 5, base.ClientRectangle.Height - 1);
            innerGradientRect.Inflate(-5, -5);

            if (Enabled)
            {
                // The gradient spans the full client area, while the bar is inset by 5 pixels, so
                // the bar shows only the middle part of the gradient.
                using (LinearGradientBrush lgb = new LinearGradientBrush(base.ClientRectangle, colorOfThisHue, colorOfThisHueWholeyDesaturated, 90f))
                {
                    ClientRectangle.Inflate(-5, -5);
                    e.Graphics.FillRectangle(lgb, ClientRectangle);
                }


                e.Graphics.DrawRectangle(SystemPens.ControlText, ClientRectangle);


                int yPos = GetYPositionFromSaturation();
                using (Pen SaturationMarker = new Pen(SystemColors.ControlText, ArrowWidth))
                {
                    SaturationMarker.EndCap = LineCap.Triangle;
                    // The 10-pixel-wide stroke runs to the left, and its triangle cap points
                    // toward the bar.
                    e.Graphics.DrawLine(SaturationMarker, new Point(base.ClientRectangle.Width, yPos), new Point(base.ClientRectangle.Width - 2, yPos));
                }
            }
            else
            {
                using (HatchBrush hatchBrush = new HatchBrush(HatchStyle.LightUpwardDiagonal, SystemColors.ControlLightLight, SystemColors.ControlLight))
                {
                    ClientRectangle.Inflate(-5, -5);
                    e.Graphics.FillRectangle(hatchBrush, ClientRectangle);
                }
                e.Graphics.DrawRectangle(SystemPens.ControlLight, ClientRectangle);
            }
        }

        /// <summary>
        /// Gets the Y position from saturation.
        /// </summary>
        /// <returns> y position</returns>
        private int GetYPositionFromSaturation()
        {
            // For a height of 323, h is 311, so saturation 1 puts the marker at y = 5 and
            // saturation 0 at y = 316.
            int h = base.ClientRectangle.Height - SaturationSelector.ArrowWidth - 2;
            // Offsetting by half the arrow width keeps the 10-pixel marker inside the control at
            // both ends.
            return (int)((1 - Saturation) * h) + SaturationSelector.ArrowWidth / 2;
        }

        /// <summary>
        /// Raises the <see cref="E:SaturationChanged"/> event.
        /// </summary>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void OnSaturationChanged(EventArgs e)
        {
            if (SaturationChanged != null)
            {
                SaturationChanged(this, e);
            }
        }

        /// <summary>
        /// Sets the saturation from Y postion.
        /// </summary>
        /// <param name="y">The y position.</param>
        private void SetSaturationFromYPostion(int y)
        {
            int h = base.ClientRectangle.Height - SaturationSelector.ArrowWidth;

            // For a height of 323, h is 313, so y = 0 gives saturation 1 and y ≥ 313 gives 0 after
            // clamping.
            Saturation = 1f - ((double)y / (double)h);
        }

        #region Windows Forms Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // SaturationSelector
            // 
            this.Name = "SaturationSelector";
            this.Size = new System.Drawing.Size(67, 323);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }

}

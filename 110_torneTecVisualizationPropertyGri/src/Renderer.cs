/*
 * Static drawing helpers for the grid: a color swatch, a flat drop-down arrow, an expand/collapse
 * glyph and GDI text. The glyph uses themed tree-view renderers created once in the static
 * constructor, and falls back to drawn plus and minus signs when they are unavailable. Text is
 * drawn with native DrawText on the Graphics' device context, which is released at the end so the
 * Graphics can be used again.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms.VisualStyles;
using torneTec.Runtime.InteropServices;
using System.Windows.Forms;

namespace torneTec.Visualization.PropertyGrid
{
    #region Renderer class helper methods

    internal static class Renderer
    {
        /// <summary>
        /// Glyph renderers taken from the explorer tree view theme.
        ///   
        /// If these are not available (theming is not supported or there is
        /// no explorer treeview for some reason) use the default system pens.
        /// </summary>
        private static readonly VisualStyleRenderer ClosedRenderer;
        private static readonly VisualStyleRenderer OpenedRenderer;
        
        /// <summary>
        /// Creating a VisualStyleRenderer throws when the class, part or state is not defined by
        /// the active style or visual styles are off; the exceptions are swallowed, both fields
        /// stay null and DrawGlyph uses its fallback.
        /// </summary>
        static Renderer()
        {
            if (VisualStyleRenderer.IsSupported)
            {
                try
                {
                    OpenedRenderer = new VisualStyleRenderer(
                        "Explorer::TreeView", 2, 2);
                    ClosedRenderer = new VisualStyleRenderer(
                        "Explorer::TreeView", 2, 1);
                }
                catch (System.ArgumentException) { }
                catch (System.InvalidOperationException) { }
            }
        }

        public static void DrawColorRectangle(Graphics g, Rectangle r, Color color, bool isDisabled = false)
        {
            // A disabled swatch is only a dotted gray outline with no fill.
            if (isDisabled)
            {
                using (var pen = new Pen(Color.Gray))
                {
                    pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

                    g.DrawRectangle(pen, r);
                }

                return;
            }

            // A checkerboard is drawn first for any color that is not fully opaque, so its
            // transparency shows through the fill.
            if (color.A != 255)
            {
                using (var hatchBrush = new HatchBrush(
                    HatchStyle.LargeCheckerBoard,
                    Color.White,
                    Color.DarkGray))
                {
                    g.FillRectangle(hatchBrush, r);
                }
            }

            using (var brush = new LinearGradientBrush(
                r,
                color,
                SystemColors.Window,
                LinearGradientMode.ForwardDiagonal))
            {
                // Blend factors give the share of the end color, SystemColors.Window: the start
                // corner is pure window color, 80 percent of the given color is reached at 30
                // percent of the diagonal, and the far corner is the pure color.
                float[] relativeIntensities = { 1f, 0.7f, 0.2f, 0f };
                float[] relativePositions = { 0f, .2f, .3f, 1f };
                Blend blend = new Blend
                {
                    Factors = relativeIntensities,
                    Positions = relativePositions
                };

                brush.Blend = blend;
                g.FillRectangle(brush, r);
            }

            if (!isDisabled)
            {
                g.DrawRectangle(Pens.Gray, r);
            }
        }

        public static Rectangle DrawFlatComboDropDown(Graphics g, Rectangle bounds, bool enabled = true)
        {
            // This routine draws flat-style dropdown arrow.
            Rectangle result = bounds;
            // Example: bounds (0, 0, 100, 20) give an arrow area (82, 4, 18, 16) centered at (91,
            // 12); the triangle spans x 88 to 95 at y 10 with its tip at (91, 14), and the
            // returned rectangle is (0, 0, 82, 20), the space left beside the arrow.
            bounds = new Rectangle(bounds.X + bounds.Width - 18, bounds.Y + 4, 18, bounds.Height - 4);

            System.Drawing.Brush brush = enabled ?
                System.Drawing.SystemBrushes.ControlText :
                System.Drawing.SystemBrushes.ControlDark;

            System.Drawing.Point a = new System.Drawing.Point(bounds.Left + bounds.Width / 2, bounds.Top + bounds.Height / 2);
            a.X = a.X + bounds.Width % 2;

            g.FillPolygon(brush,
                new System.Drawing.Point[] {
                new System.Drawing.Point(a.X - 3, a.Y - 2),
                new System.Drawing.Point(a.X + 4, a.Y - 2),
                new System.Drawing.Point(a.X, a.Y + 2) });

            result.Width -= 18;
            return result;
        }

        public static void DrawGlyph(Graphics g, Rectangle bounds, bool expand, bool selected)
        {
            if (bounds.Width == 0 || bounds.Height == 0)
            {
                return;
            }

            // IsSupported is read on every call, so the fallback is used whenever visual styles
            // are currently unsupported, even if both renderers exist.
            if (VisualStyleRenderer.IsSupported &&
                OpenedRenderer != null &&
                ClosedRenderer != null)
            {
                if (expand)
                {
                    OpenedRenderer.DrawBackground(g, bounds);
                }
                else
                {
                    ClosedRenderer.DrawBackground(g, bounds);
                }
            }
            else
            {
                // Get the middle of the rect.
                Point middle = new Point(
                    bounds.X + bounds.Width / 2,
                    bounds.Y + bounds.Height / 2);
                bounds.Inflate(-2, -2);
                // Draw a simple minus/plus sign.
                g.DrawLine(selected ?
                    SystemPens.HighlightText : SystemPens.ControlText,
                    middle.X - 2, middle.Y, middle.X + 2, middle.Y);
                // The horizontal bar above is 5 pixels wide through the center; a collapsed node
                // adds the vertical bar to make a plus, and an expanded one keeps the minus.
                if (!expand)
                {
                    g.DrawLine(selected ?
                        SystemPens.HighlightText : SystemPens.ControlText,
                        middle.X, middle.Y - 2, middle.X, middle.Y + 2);
                }
            }
        }

        public static void DrawString(Graphics g, Rectangle bounds, string text, Color foregroundColor, Color backgroundColor, Font font, bool multiLine = false)
        {
            // A null graphics or font, empty text or an empty rectangle draws nothing, before any
            // device context is taken.
            if (g == null || string.IsNullOrEmpty(text) || bounds.IsEmpty || font == null)
            {
                return;
            }

            NativeMethods.RECT rect = (NativeMethods.RECT)bounds;

            // From GetHdc until the release at the end, the Graphics object must not be used for
            // drawing, so all output here goes through native calls on hdc.
            var hdc = g.GetHdc();

            int foreground = NativeMethods.RGBToColorRef(foregroundColor.ToArgb());
            int background = NativeMethods.RGBToColorRef(backgroundColor.ToArgb());

            NativeMethods.SetTextColor(new System.Runtime.InteropServices.HandleRef(g, hdc), foreground);
            NativeMethods.SetBkColor(new System.Runtime.InteropServices.HandleRef(g, hdc), background);

            // ToHfont creates a new GDI font handle owned by this method; after DrawText the
            // previous font is selected back before the handle is deleted, because a font still
            // selected into a DC should not be deleted.
            System.IntPtr hfont = font.ToHfont();

            var oldFont = NativeMethods.SelectObject(
                new System.Runtime.InteropServices.HandleRef(g, hdc),
                new System.Runtime.InteropServices.HandleRef(null, hfont));

            int flags = 0x0004      // DT_VCENTER
                | 0x0800            // DT_NOPREFIX
                | 0x2000            // DT_EDITCONTROL
                | 0x8000;           // DT_END_ELLIPSIS

            // Without DT_SINGLELINE the text wraps over several lines, and DT_VCENTER then has no
            // effect, since it only applies to single-line text.
            if (!multiLine)
            {
                flags |= 0x0020;    // DT_SINGLELINE
            }

            NativeMethods.DrawText(
                new System.Runtime.InteropServices.HandleRef(g, hdc),
                text,
                ref rect,
                flags);

            NativeMethods.SelectObject(
                new System.Runtime.InteropServices.HandleRef(g, hdc),
                new System.Runtime.InteropServices.HandleRef(null, oldFont));
            NativeMethods.DeleteObject(hfont);
            g.ReleaseHdcInternal(hdc);
        }
    }

    #endregion
}

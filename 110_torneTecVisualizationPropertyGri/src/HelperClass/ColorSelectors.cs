// Two parts of the colour picker that are missing from the sources; written from ColorPicker, which
// lays them out and listens to them: a vertical alpha bar and a row of additional colour swatches.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace torneTec.Visualization.PropertyGrid.HelperClass;

/// <summary>A vertical bar from opaque (top) to transparent (bottom) of the selected colour.</summary>
[DesignerCategory("")]
public class AlphaSelector : UserControl
{
    /// <summary>
    /// Starts at 0, so before anything sets Alpha the marker sits at the bottom of the bar.
    /// </summary>
    private int alpha;
    /// <summary>
    /// Color.Empty is painted as black.
    /// </summary>
    private Color selectedColor = Color.Empty;

    public AlphaSelector()
    {
        // Double buffering lets the bar and marker repaint while the mouse drags without flicker.
        DoubleBuffered = true;
    }

    /// <summary>
    /// Raised from the Alpha setter only when the clamped value differs from the stored one, so it
    /// fires for values set in code as well as for mouse input.
    /// </summary>
    public event EventHandler? AlphaChanged;

    /// <summary>The alpha value, 0 (transparent) to 255 (opaque).</summary>
    public int Alpha
    {
        get => alpha;
        set
        {
            // Out-of-range values are clamped, not rejected: 300 becomes 255 and -5 becomes 0.
            value = Math.Max(0, Math.Min(255, value));
            // Setting the current value again neither repaints nor raises AlphaChanged, so a
            // handler that writes the same alpha back does not start a loop.
            if (value != alpha)
            {
                alpha = value;
                Invalidate();
                AlphaChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    public Color SelectedColor
    {
        get => selectedColor;
        set
        {
            // No equality check and no event: any assignment only repaints the gradient.
            selectedColor = value;
            Invalidate();
        }
    }

    /// <summary>
    /// The bar is inset 4 pixels on each side. Math.Max keeps width and height at least 1 when the
    /// control is smaller than 8 pixels, so the gradient brush and the divisions below never get a
    /// zero size.
    /// </summary>
    private Rectangle BarBounds => new(4, 4, Math.Max(1, Width - 8), Math.Max(1, Height - 8));

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        var bar = BarBounds;
        var color = selectedColor.IsEmpty ? Color.Black : selectedColor;
        // Color.FromArgb(255, color) and Color.FromArgb(0, color) replace the colour's own alpha,
        // so the gradient always runs from fully opaque at the top to fully transparent at the
        // bottom.
        using (var brush = new LinearGradientBrush(bar, Color.FromArgb(255, color), Color.FromArgb(0, color), LinearGradientMode.Vertical))
        {
            e.Graphics.FillRectangle(brush, bar);
        }

        e.Graphics.DrawRectangle(SystemPens.ControlDark, bar);
        // The marker maps 255 to bar.Top and 0 to bar.Top + bar.Height - 1. For a 100-pixel-high
        // control, bar.Top is 4 and bar.Height is 92; alpha 128 gives round(127 / 255 × 91) = 45,
        // so y = 49.
        int y = bar.Top + (int)Math.Round((255 - alpha) / 255.0 * (bar.Height - 1));
        // The marker line spans the whole control width, including the inset margins.
        e.Graphics.DrawLine(SystemPens.ControlText, 0, y, Width, y);
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
        base.OnMouseDown(e);
        SetAlphaFromPoint(e.Y);
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
        base.OnMouseMove(e);
        // A press with any button sets the alpha, but dragging only continues it while the left
        // button is held.
        if (e.Button == MouseButtons.Left)
        {
            SetAlphaFromPoint(e.Y);
        }
    }

    private void SetAlphaFromPoint(int y)
    {
        var bar = BarBounds;
        // This is the inverse of the mapping in OnPaint. For a 100-pixel-high control, y = 50
        // gives share 46 / 91 ≈ 0.505, round(0.505 × 255) = 129 and Alpha = 126. Points above or
        // below the bar clamp share to 0 or 1, giving 255 or 0.
        double share = (double)(y - bar.Top) / Math.Max(1, bar.Height - 1);
        Alpha = 255 - (int)Math.Round(Math.Max(0, Math.Min(1, share)) * 255);
    }
}

/// <summary>
/// A row of additional colours that a property offers (<see cref="AddionalColorsAttribute"/>): each
/// colour with its relative width; a click selects one.
/// </summary>
[DesignerCategory("")]
public class AdditionalColorSelector : UserControl
{
    /// <summary>
    /// Item1 is the swatch colour and Item2 its relative width; null or an empty array draws
    /// nothing and ignores clicks.
    /// </summary>
    private Tuple<Color, float>[]? colors;
    /// <summary>
    /// Defaults to Color.Empty. Highlighting compares ToArgb values, so a named colour and an
    /// unnamed colour with the same ARGB both count as selected.
    /// </summary>
    private Color selectedColor;

    public AdditionalColorSelector()
    {
        DoubleBuffered = true;
    }

    /// <summary>
    /// Raised only by a click that hits a swatch, never by setting SelectedColor in code.
    /// </summary>
    public event EventHandler? ColorSelectionChanged;

    public Tuple<Color, float>[]? Colors
    {
        get => colors;
        set
        {
            colors = value;
            Invalidate();
        }
    }

    public Color SelectedColor
    {
        get => selectedColor;
        set
        {
            selectedColor = value;
            Invalidate();
        }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        // Swatch rectangles are recomputed on every paint and click, so the layout always follows
        // the current size and Colors array.
        foreach (var (color, bounds) in Swatches())
        {
            using (var brush = new SolidBrush(color))
            {
                e.Graphics.FillRectangle(brush, bounds);
            }

            e.Graphics.DrawRectangle(color.ToArgb() == selectedColor.ToArgb() ? SystemPens.Highlight : SystemPens.ControlDark, bounds);
        }
    }

    protected override void OnMouseClick(MouseEventArgs e)
    {
        base.OnMouseClick(e);
        // The first swatch whose rectangle contains the point wins; a click in the 2-pixel gaps or
        // margins changes nothing.
        foreach (var (color, bounds) in Swatches())
        {
            if (bounds.Contains(e.Location))
            {
                // The property setter repaints the new highlight before the event tells listeners
                // to read SelectedColor.
                SelectedColor = color;
                ColorSelectionChanged?.Invoke(this, EventArgs.Empty);
                return;
            }
        }
    }

    private (Color color, Rectangle bounds)[] Swatches()
    {
        if (colors == null || colors.Length == 0)
        {
            return Array.Empty<(Color, Rectangle)>();
        }

        // Weights of zero or below count as 1, so they still get a swatch; weights {2, 0, 1} give
        // a total of 4.
        float total = colors.Sum(c => c.Item2 > 0 ? c.Item2 : 1f);
        float x = 2;
        // Two pixels are left free at each end.
        float width = Math.Max(1, Width - 4);
        // The lambda advances x as a side effect, so ToArray runs it exactly once and in array
        // order.
        return colors.Select(c =>
        {
            // With Width 104 (width 100) and weights {2, 0, 1}, w is 50, 25 and 25, and the
            // rectangles start at x = 2, 52 and 77 with widths 48, 23 and 23.
            float w = (c.Item2 > 0 ? c.Item2 : 1f) / total * width;
            // x stays a float, so truncation to int does not add up across swatches; subtracting 2
            // from the width leaves the gap between neighbours.
            var rect = new Rectangle((int)x, 2, Math.Max(1, (int)w - 2), Math.Max(1, Height - 4));
            x += w;
            return (c.Item1, rect);
        }).ToArray();
    }
}

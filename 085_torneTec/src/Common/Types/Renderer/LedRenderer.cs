/*
 * Paints a single LED indicator onto a GDI+ Graphics surface as an ellipse or rectangle,
 * optionally with a frame ring and a highlight. The full Draw overload builds the image in layers.
 * It picks the fill color from the disabled and noValue flags and fits a square into the bounds
 * for the plain styles. It fills the whole shape with the frame brush, then paints the LED body
 * into an inset rectangle on top, so only a ring of frame stays visible. The two shorter overloads
 * forward to it with fixed defaults.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using torneTec.Common.Types.Drawing;

namespace torneTec.Common.Types.Renderer
{
    /// <summary>
    /// Provides helper functions to draw leds.
    /// </summary>
    public static class LedRenderer
    {
        #region Public static members

        /// <summary>
        ///  Draws a led.
        /// </summary>
        /// <param name="g">The graphics control object.</param>
        /// <param name="bounds">The rectangle in which the led should be drawn.</param>
        /// <param name="ledColor">The led color.</param>
        /// <param name="ledStyle">The led style.</param>
        /// <param name="frameColor">The frame color.</param>
        /// <param name="frameStyle">The frame style.</param>
        /// <param name="reflectionVisible">Determines if reflection should be drawn.</param>
        public static void Draw(System.Drawing.Graphics g, System.Drawing.Rectangle bounds, System.Drawing.Color ledColor, LedRendererStyle ledStyle, System.Drawing.Color frameColor, LedRendererFrame frameStyle, bool reflectionVisible, bool noValue, bool disabled)
        {
            // The caller's smoothing mode is saved here and put back at the end, so antialiasing
            // is on only for this call and the Graphics object is handed back in its earlier
            // state.
            SmoothingMode smoothingMode = g.SmoothingMode;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            Rectangle rect = bounds;

            Color color;

            // A disabled LED, or one without a value, is painted in SystemColors.ControlLight
            // instead of ledColor; with noValue that color also becomes the background of the
            // hatch pattern below.
            if (!disabled && !noValue)
            {
                color = ledColor;
            }
            else
            {
                color = SystemColors.ControlLight;
            }
            
            // Only the plain Circle and Square styles are forced into a centered square; the
            // ReflectedBottomRight styles keep the full bounds and can therefore be stretched.
            if (ledStyle == LedRendererStyle.Circle || ledStyle == LedRendererStyle.Square)
            {
                // Example: bounds 30 wide and 20 high at (0,0) give size 16, centerVer 2 and
                // centerHorz 7, so rect becomes (6,1,16,16), shifted one pixel up and left of the
                // exact center.
                int size = Math.Min(bounds.Height, bounds.Width) - 4;
                int centerVer = (bounds.Height - size) / 2;
                int centerHorz = (bounds.Width - size) / 2;
                rect = new Rectangle(bounds.Left + centerHorz - 1, bounds.Top + centerVer - 1, size, size);
            } 

            // When the short side of the bounds is 6 pixels or less for the square styles, the
            // shape is too small and only the smoothing mode is restored.
            if (rect.Width > 2 && rect.Height > 2)
            {
                Rectangle interiorRect = rect;

                // gradientColor is the fill color run through RGBHSL.SetBrightness with 0.9; it is
                // the light end of the frame gradient and the highlight color of both reflection
                // kinds.
                Color gradientColor = RGBHSL.SetBrightness(color, 0.9);

                if (frameStyle != LedRendererFrame.None)
                {
                    // Draw frame line
                    int lineWidth = (Math.Min(bounds.Height, bounds.Width) + 100) / 60;
                    // The frame thickness grows slowly with the LED: (short side + 100) / 60 gives
                    // 2 pixels for a 20-pixel LED and 3 for 80. Shrinking interiorRect by that
                    // amount on every side is what leaves the ring visible once the body is
                    // painted over the full rect.
                    interiorRect.Inflate(-lineWidth, -lineWidth);

                    // Raised and Sunken frames blend from the frame color with brightness lowered
                    // by 0.2 to gradientColor; Raised turns the 45 degree angle into -135, which
                    // reverses the gradient so the dark and light edges swap, while Simple uses
                    // the unchanged frame color as a flat fill.
                    Color colorPenLed = RGBHSL.SetBrightness(frameColor, frameColor.GetBrightness() - 0.2);
                    int ledGradientAngle = 45;

                    if (frameStyle == LedRendererFrame.Raised)
                    {
                        ledGradientAngle -= 180;
                    }
                    else if (frameStyle == LedRendererFrame.Simple)
                    {
                        colorPenLed = frameColor;
                    }

                    if (frameStyle == LedRendererFrame.Simple)
                    {
                        // The frame is filled over the whole rect, not just a ring; the body drawn
                        // afterwards covers the inner part.
                        using (SolidBrush brushLed = new SolidBrush(frameColor))
                        {
                            if (ledStyle == LedRendererStyle.Circle || ledStyle == LedRendererStyle.CircleReflectedBottomRight)
                            {
                                g.FillEllipse(brushLed, rect);
                            }
                            else
                            {
                                g.FillRectangle(brushLed, rect);
                            }
                        }
                    }
                    else
                    {
                        using (LinearGradientBrush brushLed = new LinearGradientBrush(rect, colorPenLed, gradientColor, ledGradientAngle))
                        {
                            if (ledStyle == LedRendererStyle.Circle || ledStyle == LedRendererStyle.CircleReflectedBottomRight)
                            {
                                g.FillEllipse(brushLed, rect);
                            }
                            else
                            {
                                g.FillRectangle(brushLed, rect);
                            }
                        }
                    }
                }

                // Draw Led
                using (GraphicsPath path = new GraphicsPath())
                {
                    // The body path follows the same shape choice as the frame: ellipse for both
                    // circle styles, rectangle for all others.
                    if (ledStyle == LedRendererStyle.Circle || ledStyle == LedRendererStyle.CircleReflectedBottomRight)
                    {
                        path.AddEllipse(interiorRect);
                    }
                    else
                    {
                        path.AddRectangle(interiorRect);
                    }
                    
                    if (reflectionVisible)
                    {
                        switch (ledStyle)
                        {
                            case LedRendererStyle.Circle:
                            case LedRendererStyle.Square:
                                // Circle and Square get a radial highlight running from
                                // gradientColor at a point one third in from the top-left corner
                                // out to the plain color at the edge, painted over a solid base
                                // fill.
                                using (PathGradientBrush brushLed = new PathGradientBrush(path))
                                {
                                    brushLed.CenterColor = gradientColor;
                                    brushLed.CenterPoint = new Point(interiorRect.Left + interiorRect.Width / 3, interiorRect.Top + interiorRect.Height / 3);
                                    brushLed.SurroundColors = new Color[] { color };

                                    using (SolidBrush ledbrush = new SolidBrush(color))
                                    {
                                        if (!noValue)
                                        {
                                            g.FillPath(ledbrush, path);
                                            g.FillPath(brushLed, path);
                                        }
                                        else
                                        {
                                            // Without a value the body is hatched with backward
                                            // diagonals in SystemColors.ControlDark over the
                                            // ControlLight color chosen above, and no highlight is
                                            // drawn.
                                            g.FillPath(new HatchBrush(HatchStyle.BackwardDiagonal, SystemColors.ControlDark, color), path);
                                        }
                                    }
                                }
                                break;
                            // The ReflectedBottomRight styles paint the body flat and add
                            // highlights only along the top and left edges.
                            case LedRendererStyle.CircleReflectedBottomRight:
                            case LedRendererStyle.SquareReflectedBottomRight:
                                using (SolidBrush ledbrush = new SolidBrush(color))
                                {
                                    if (!noValue)
                                    {
                                        g.FillPath(ledbrush, path);
                                        // If the interior is 10 pixels or less on either side, the
                                        // highlight bands are skipped and the LED stays a flat
                                        // color.
                                        if (interiorRect.Width > 10 && interiorRect.Height > 10) // Ensure min-size
                                        {
                                            // Top band: a vertical fade from gradientColor to
                                            // transparent over the first sixth of the height; a
                                            // 30x30 interior gives a 30x4 rectangle, since 30 / 6
                                            // - 1 = 4.
                                            using (LinearGradientBrush radientBrushBottom = new LinearGradientBrush(new Point(interiorRect.Left, interiorRect.Top),
                                                                                                    new Point(interiorRect.Left, interiorRect.Top + interiorRect.Height / 6),
                                                                                                    gradientColor,
                                                                                                    Color.Transparent))
                                            {
                                                Rectangle rect3 = new Rectangle(interiorRect.X, interiorRect.Y, interiorRect.Width, interiorRect.Height / 6 - 1);
                                                g.FillRectangle(radientBrushBottom, rect3);

                                            }
                                            // Left band: the same fade, horizontally, over the
                                            // first sixth of the width.
                                            using (LinearGradientBrush radientBrushLeft = new LinearGradientBrush(new Rectangle(new Point(interiorRect.Left, interiorRect.Top), new Size(interiorRect.Width / 6, interiorRect.Height)),
                                                                                                gradientColor,
                                                                                                Color.Transparent,
                                                                                                LinearGradientMode.Horizontal))
                                            {
                                                Rectangle rect3 = new Rectangle(interiorRect.X, interiorRect.Y, interiorRect.Width / 6 - 1, interiorRect.Height);
                                                g.FillRectangle(radientBrushLeft, rect3);

                                            }
                                            using (GraphicsPath path2 = new GraphicsPath())
                                            {
                                                // The triangle runs from the top-right through the
                                                // bottom-right to the bottom-left corner, so filling
                                                // it with the plain color repaints the lower-right
                                                // half of the interior and cuts both bands off
                                                // diagonally, leaving the highlight only toward the
                                                // upper-left corner.
                                                path2.AddLines(new Point[] { new Point(interiorRect.Left + interiorRect.Width, interiorRect.Top), new Point(interiorRect.Left + interiorRect.Width, interiorRect.Bottom), new Point(interiorRect.Left, interiorRect.Bottom), new Point(interiorRect.Left + interiorRect.Width, interiorRect.Top) });
                                                g.FillPath(ledbrush, path2);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        g.FillPath(new HatchBrush(HatchStyle.BackwardDiagonal, SystemColors.ControlDark, color), path);
                                    }
                                }
                                break;
                        }

                        
                    }
                    else
                    {
                        // With reflection off, the body is a single flat or hatched fill.
                        using (SolidBrush ledbrush = new SolidBrush(color))
                        {
                            if (!noValue)
                            {
                                g.FillPath(ledbrush, path);
                            }
                            else
                            {
                                g.FillPath(new HatchBrush(HatchStyle.BackwardDiagonal, SystemColors.ControlDark, color), path);
                            }
                        }
                    }
                }
            }

            g.SmoothingMode = smoothingMode;
        }
        
        /// <summary>
        /// Draws a led.
        /// </summary>
        /// <param name="g">The graphics control object.</param>
        /// <param name="bounds">The rectangle in which the led should be drawn.</param>
        /// <param name="ledColor">The led color.</param>
        /// <param name="ledStyle">The led style.</param>
        /// <param name="frameColor">The frame color.</param>
        /// <param name="frameStyle">The frame style.</param>
        /// <param name="reflectionVisible">Determines if reflection should be drawn.</param>
        public static void Draw(System.Drawing.Graphics g, System.Drawing.Rectangle bounds, System.Drawing.Color ledColor, LedRendererStyle ledStyle, System.Drawing.Color frameColor, LedRendererFrame frameStyle, bool reflectionVisible)
        {
            // Forwards with noValue and disabled both false, so ledColor is always the fill color.
            Draw(g, bounds, ledColor, ledStyle, frameColor, frameStyle, reflectionVisible, false, false);
        }
        
        /// <summary>
        /// Draws a led.
        /// </summary>
        /// <param name="g">The graphics control object.</param>
        /// <param name="bounds">The rectangle in which the led should be drawn.</param>
        /// <param name="ledColor">The led color.</param>
        public static void Draw(System.Drawing.Graphics g, System.Drawing.Rectangle bounds, System.Drawing.Color ledColor)
        {
            // Defaults to a circle with a sunken frame in the LED's own color and reflection on;
            // Sunken takes the 45 degree gradient path, shading the frame from a darker ledColor
            // to the light variant.
            Draw(g, bounds, ledColor, LedRendererStyle.Circle, ledColor, LedRendererFrame.Sunken, true, false, false);
        }
        #endregion // Public static members
    }
}

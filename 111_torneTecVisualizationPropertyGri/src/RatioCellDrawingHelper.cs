/*
 * Draws and drives an owner-drawn ratio cell with three areas: the ratio as a percentage on the
 * left, a slider in the middle, and the remainder up to MaxRatio on the right. Values come from
 * RatioCellProvider objects taken from the IPropertyHolder, one per object, and the list is
 * rebuilt whenever the holder reports a value change. Reads use the first provider only when all
 * providers agree, while writes go to every provider. Clicks, arrow keys and Home/End change the
 * ratio at once, but drag moves only store a pending value that a 60 ms timer applies.
 * OwningControl and PropertyHolder must be set, and CalculateContent called, before drawing or
 * hit-testing.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace torneTec.Visualization.PropertyGrid
{
    internal class RatioCellDrawingHelper : IDisposable
    {
        // Fields.
        internal const int ThumbWidth = 10;

        private bool isHot;
        private bool isSliderVisible;
        private Rectangle labelBounds;
        private IPropertyHolder propertyHolder;
        private RatioCellProvider[] providerList;
        private Rectangle ratioBounds;
        private Rectangle sliderBounds;
        /// <summary>
        /// -1 means no drag value is waiting; any other value is the latest drag target not yet
        /// written to the providers.
        /// </summary>
        private int ratioToSetByTimer = -1;    
        private Timer timer;

        // Public methods.
        public RatioCellDrawingHelper()
        {
            // The timer limits drag updates to at most one write to the providers every 60 ms,
            // however fast the mouse moves.
            timer = new Timer() { Interval = 60 };
            timer.Tick += new EventHandler(TimerTick);
        }


        // Internal properties.
        internal bool IsHot
        {
            get
            {
                return isHot;
            }
            set
            {
                if (isHot != value)
                {
                    isHot = value;
                    // Only the thumb area is repainted, since that is the only area the hot state
                    // changes.
                    OwningControl.Invalidate(ThumbRectangle);
                }
            }
        }

        internal bool IsNotUndefined
        {
            get
            {
                // True for an empty list; false if the first entry is null, or if any later entry
                // is null or has a different Ratio. Ratio reads -1 whenever this is false.
                bool result = true;

                if (ProviderList.Length > 0)
                {
                    if (ProviderList[0] != null)
                    {
                        for (int i = 1; i < ProviderList.Length; i++)
                        {
                            if (ProviderList[i] == null ||
                                ProviderList[0].Ratio != ProviderList[i].Ratio)
                            {
                                result = false;
                                break;
                            }
                        }
                    }
                    else
                    {
                        result = false;
                    }
                }

                return result;
            }
        }

        internal bool IsRatioUnique
        {
            get
            {
                bool result = true;

                // Returns true only when every provider shares the first one's MinRatio and
                // MaxRatio; a single provider is always unique.
                if (ProviderList == null)
                {
                    return false;
                }

                if (ProviderList.Length > 1)
                {
                    for (int i = 1; i < ProviderList.Length; i++)
                    {
                        if (ProviderList[i].MinRatio != ProviderList[0].MinRatio)
                        {
                            result = false;
                            break;
                        }
                    }

                    for (int i = 1; i < ProviderList.Length; i++)
                    {
                        if (ProviderList[i].MaxRatio != ProviderList[0].MaxRatio)
                        {
                            result = false;
                            break;
                        }
                    }
                }

                return result;
            }
        }

        internal bool IsSliderVisible
        {
            get
            {
                return isSliderVisible;
            }
            set
            {
                isSliderVisible = value;
            }
        }

        internal Rectangle LabelRect
        {
            get
            {
                return labelBounds;
            }
            set
            {
                labelBounds = value;
            }
        }

        internal int MaxRatio
        {
            get
            {
                // Bounds come from the first provider alone, and -1 stands for no list or no
                // usable first provider.
                if (ProviderList != null && ProviderList[0] != null)
                {
                    return ProviderList[0].MaxRatio;
                }
                else
                {
                    return -1;
                }
            }
        }

        internal int MinRatio
        {
            get
            {
                if (ProviderList != null && ProviderList[0] != null)
                {
                    return ProviderList[0].MinRatio;
                }
                else
                {
                    return -1;
                }
            }
        }

        internal bool MouseDownFlag { get; set; }

        internal Control OwningControl { get; set; }

        internal double PixelPerPercent
        {
            get
            {
                // The thumb's own width is taken off the travel: a 137 px slider with range 0–100
                // gives (137−10)/100 = 1.27 px per unit.
                return (sliderBounds.Width - RatioCellDrawingHelper.ThumbWidth) / ((double)MaxRatio - MinRatio);
            }
        }

        internal IPropertyHolder PropertyHolder
        {
            get
            {
                return propertyHolder;
            }
            set
            {
                propertyHolder = value;
                // Subscribing here keeps the provider list in step with later value changes, and
                // the list is built once at once.
                propertyHolder.PropertyValueChanged += m_PropertyHolder_PropertyValueChanged;
                UpdateProviderList();
            }
        }

        internal RatioCellProvider[] ProviderList
        {
            get
            {
                return providerList;
            }
            set
            {
                providerList = value;
            }
        }

        internal int Ratio
        {
            get
            {
                if (IsNotUndefined)
                {
                    return ProviderList[0].Ratio;
                }
                else
                {
                    return -1;
                }
            }
            set
            {
                // OnRatioChanged runs before the assignment because it compares the new value with
                // the provider's current Ratio to decide whether to raise RatioChanged; each
                // provider then clamps the value to its own range.
                foreach (RatioCellProvider p in ProviderList)
                {
                    p.OnRatioChanged(value);
                    p.Ratio = value;
                }
            }
        }

        internal Rectangle RatioRect
        {
            get
            {
                return ratioBounds;
            }
            set
            {
                ratioBounds = value;
            }
        }

        internal Rectangle SliderRect
        {
            get
            {
                return sliderBounds;
            }
            set
            {
                sliderBounds = value;
            }
        }

        internal Rectangle ThumbRectangle
        {
            get
            {
                // There is no thumb (Rectangle.Empty) when there is no list or the providers
                // disagree, so the slider then shows only the track.
                if (ProviderList != null && IsNotUndefined)
                {
                    int pos = 0;

                    if (IsNotUndefined)
                    {
                        // During a drag the pending timer value wins, so the thumb follows the
                        // mouse before the ratio is written.
                        if (ratioToSetByTimer != -1)
                        {
                            pos = (int)Math.Round(ratioToSetByTimer * PixelPerPercent);
                        }
                        else
                        {
                            pos = (int)Math.Round(Ratio * PixelPerPercent);
                        }
                    }

                    // With range 0–100 and 1.27 px per unit, a ratio of 50 gives pos = Round(63.5)
                    // = 64, so the thumb is 10 px wide at slider X + 64 and 1 px inset top and
                    // bottom.
                    return new Rectangle(pos + sliderBounds.X, sliderBounds.Y + 1, RatioCellDrawingHelper.ThumbWidth, sliderBounds.Height - 2);
                }
                else
                {
                    return Rectangle.Empty;
                }
            }
        }

        
        // Implemented interfaces.
        public void Dispose()
        {
            timer.Stop();
            timer.Tick -= new EventHandler(TimerTick);
            timer = null;
        }


        // Internal methods.
        internal void CalculateContent(Rectangle bounds)
        {
            // Both text areas are sized to fit "100%", plus 2 px: if it measures 30 px, the width
            // is 32.
            int width = (int)OwningControl.CreateGraphics().MeasureString("100%", OwningControl.Font).Width + 2;

            ratioBounds = new Rectangle(bounds.X, bounds.Y, width - 1, bounds.Height);
            labelBounds = new Rectangle(bounds.Right - width, bounds.Y, width, bounds.Height);
            // For bounds at X 0 and 200 px wide with width 32, the ratio area spans 0–31, the
            // right label 168–200, and the slider 31–168 (137 px).
            sliderBounds = new Rectangle(ratioBounds.Right, bounds.Y, labelBounds.Left - ratioBounds.Right, bounds.Height);

            // Below 20 px the slider is neither drawn nor hit-tested; clicks in the ratio area
            // still open the editor.
            isSliderVisible = SliderRect.Width >= 20;
        }

        internal void DrawBorder(PaintEventArgs e)
        {
            // Separator lines are drawn only when the two text areas do not overlap, which means
            // the cell is wide enough for the slider gap.
            if (RatioRect.Right <= LabelRect.Left)
            {
                e.Graphics.DrawLine(SystemPens.Control, new Point(ratioBounds.Right, ratioBounds.Top), new Point(ratioBounds.Right, ratioBounds.Bottom));
                e.Graphics.DrawLine(SystemPens.Control, new Point(SliderRect.Right, SliderRect.Top), new Point(SliderRect.Right, SliderRect.Bottom));
            }
        }

        internal void DrawLabel(PaintEventArgs e)
        {
            StringFormat format = new StringFormat()
            {
                LineAlignment = StringAlignment.Center,
                Alignment = StringAlignment.Near,
            };

            string strRatio = String.Empty;
            string strOppRatio = String.Empty;
            if (IsNotUndefined)
            {
                strRatio = Ratio.ToString(CultureInfo.InvariantCulture);
                // The right label shows what remains up to MaxRatio: MaxRatio 100 and Ratio 30
                // give "30%" and "70%". When providers disagree, both show just "%".
                strOppRatio = (MaxRatio - Ratio).ToString(CultureInfo.InvariantCulture);
            }

            // Text is grayed when the property is read-only by dependencies.
            SolidBrush textBrush = new SolidBrush(PropertyHolder.IsReadOnlyByDependencies ? SystemColors.GrayText : SystemColors.ControlText);
            e.Graphics.DrawString(strRatio + "%", OwningControl.Font, textBrush, ratioBounds, format);
            // In a cell too narrow to separate the two areas, only the left label is drawn.
            if (!ratioBounds.IntersectsWith(labelBounds))
            {
                format.Alignment = StringAlignment.Far;
                e.Graphics.DrawString(strOppRatio + "%", OwningControl.Font, textBrush, labelBounds, format);
            }
        }

        internal void DrawSlider(PaintEventArgs e)
        {
            // The track starts 2 px into the slider area and is shrunk by 7 px at the top and the
            // bottom.
            Rectangle track = new Rectangle(SliderRect.X + 2, SliderRect.Y, SliderRect.Width - 2, SliderRect.Height);
            track.Inflate(0, -7);

            if (isSliderVisible)
            {
                if (Application.RenderWithVisualStyles)
                {
                    VisualStyleRenderer renderer = new VisualStyleRenderer(VisualStyleElement.TrackBar.Track.Normal);
                    renderer.DrawBackground(e.Graphics, track);

                    if (IsNotUndefined)
                    {
                        renderer = new VisualStyleRenderer(GetThumbElement());
                        renderer.DrawBackground(e.Graphics, ThumbRectangle);
                    }
                }
                else
                {
                    Rectangle smallBorder = new Rectangle(track.X, track.Y, track.Width - 2, track.Height);
                    Rectangle thumb = new Rectangle(ThumbRectangle.X, ThumbRectangle.Y, ThumbRectangle.Width, ThumbRectangle.Height);
                    e.Graphics.FillRectangle(SystemBrushes.Control, smallBorder);
                    e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(128, Color.White)), smallBorder);
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, smallBorder);
                    e.Graphics.FillRectangle(new SolidBrush(Color.Green), thumb);

                    using (Brush b = IsHot ?
                                     new SolidBrush(Color.FromArgb(150, Color.White)) :
                                     new SolidBrush(Color.FromArgb(80, Color.White)))
                    {
                        e.Graphics.FillRectangle(b, thumb);

                        // The inner grip inset is 20% of thumb height, kept between 1 and 4 px: a
                        // thumb 18 px high gives (int)3.6 = 3.
                        int offset = Math.Max(1, Math.Min(4, (int)(ThumbRectangle.Height * 0.2f)));
                        thumb.Inflate(0, offset * -1);
                        e.Graphics.FillRectangle(SystemBrushes.Control, thumb);
                        e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(148, Color.White)), thumb);
                        e.Graphics.DrawRectangle(SystemPens.ControlDark, thumb);
                    }
                }
            }
        }

        internal VisualStyleElement GetThumbElement()
        {
            // Disabled takes precedence over hot, so a read-only slider never shows hover
            // feedback.
            if (PropertyHolder.IsReadOnlyByDependencies)
            {
                return VisualStyleElement.TrackBar.Thumb.Disabled;
            }

            if (!IsHot)
            {
                return VisualStyleElement.TrackBar.Thumb.Normal;
            }

            return VisualStyleElement.TrackBar.Thumb.Hot;
        }

        internal void OnKeyDown(KeyEventArgs e)
        {
            // Arrow keys step by 1, or by ThumbWidth (10) when Ctrl alone is held.
            int modifier = 1;
            if (e.Modifiers == Keys.Control)
            {
                modifier = ThumbWidth;
            }

            switch (e.KeyCode)
            {
                case Keys.Right:
                    // There is no range check here; each provider's Ratio setter clamps the
                    // result. When providers disagree, Ratio reads -1, so stepping starts from -1.
                    Ratio += modifier;
                    OwningControl.Invalidate();
                    break;
                case Keys.Left:
                    Ratio -= modifier;
                    OwningControl.Invalidate();
                    break;
                case Keys.End:
                    Ratio = MaxRatio;
                    OwningControl.Invalidate();
                    break;
                case Keys.Home:
                    Ratio = MinRatio;
                    OwningControl.Invalidate();
                    break;
                default:
                    break;
            }
        }

        internal void OnKeyPress(KeyPressEventArgs e)
        {
            // Any character typed on the cell opens the property editor.
            PropertyHolder.ShowEditor();
        }

        internal void OnMouseDown(MouseEventArgs e)
        {
            // Read-only cells ignore clicks entirely: no slider change and no editor.
            if (!PropertyHolder.IsReadOnlyByDependencies)
            {
                if (IsSliderVisible)
                {
                    if (SliderRect.Contains(e.Location))
                    {
                        // The pointer is centred on the thumb: with the slider at X 31 and a click
                        // at X 100, pos = 100−31−5 = 64, and 64/1.27 gives ratio 50, clamped to
                        // Min..Max.
                        int pos = e.X - SliderRect.X - ThumbRectangle.Width / 2;
                        Ratio = Math.Max(MinRatio, Math.Min(MaxRatio, (int)(pos / PixelPerPercent)));

                        OwningControl.Focus();
                        OwningControl.Invalidate();
                    
                        // Marks a drag in progress for OnMouseMove, and returns early so a slider
                        // click never also opens the editor.
                        MouseDownFlag = true;
                        return;
                    }
                }

                // A click in the left percentage area opens the editor instead of moving the
                // slider.
                if (RatioRect.Contains(e.Location))
                {
                    PropertyHolder.ShowEditor();
                }
            }
        }

        internal void OnMouseLeave(EventArgs e)
        {
            IsHot = false;
            OwningControl.Invalidate(ThumbRectangle);
        }

        internal void OnMouseMove(MouseEventArgs e)
        {
            SliderHitTest(e);

            // While dragging, moves only record the target and make sure the timer runs; TimerTick
            // does the actual write.
            if (MouseDownFlag)
            {
                if (!timer.Enabled)
                {
                    timer.Start();
                }

                int pos = e.X - SliderRect.X - ThumbRectangle.Width / 2;
                ratioToSetByTimer = Math.Max(MinRatio, Math.Min(MaxRatio, (int)(pos / PixelPerPercent)));
            }
        }

        internal void OnMouseUp(MouseEventArgs e)
        {
            // Ends the drag; a value still pending is written by the next timer tick, and the tick
            // after that stops the timer.
            MouseDownFlag = false;
        }

        internal void SliderHitTest(MouseEventArgs e)
        {
            IsHot = ThumbRectangle.Contains(e.Location);
        }

        private void TimerTick(object sender, EventArgs e)
        {
            if (ratioToSetByTimer != -1)
            {
                if (OwningControl != null)
                {
                    // The repaint area is worked out while the value is still pending, so it
                    // covers both labels and the thumb at the dragged position.
                    Rectangle invRect = Rectangle.Union(RatioRect, Rectangle.Union(ThumbRectangle, LabelRect));
                    // The pending value is cleared after the write, so the next tick with no new
                    // drag movement stops the timer.
                    Ratio = ratioToSetByTimer;
                    ratioToSetByTimer = -1;
                    OwningControl.Invalidate(invRect);
                }
            }
            else
            {
                timer.Stop();
            }            
        }

        private void m_PropertyHolder_PropertyValueChanged(object sender, EventArgs e)
        {
            UpdateProviderList();
        }

        private void UpdateProviderList()
        {
            // With no objects the previous list is kept as it was.
            if (PropertyHolder.ObjectCount > 0)
            {
                ProviderList = new RatioCellProvider[PropertyHolder.ObjectCount];
                ProviderList[0] = PropertyHolder.GetSingleValue(0) as RatioCellProvider;

                // Later entries are filled only when the first object is a RatioCellProvider;
                // otherwise they stay null, which makes IsNotUndefined false.
                if (ProviderList[0] != null && PropertyHolder.ObjectCount > 1)
                {
                    for (int i = 1; i < PropertyHolder.ObjectCount; i++)
                    {
                        ProviderList[i] = PropertyHolder.GetSingleValue(i) as RatioCellProvider;
                    }
                }
            }
        }
    }
}

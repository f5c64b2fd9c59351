/*
 * Draws an image button inside a collection header cell and tracks its hover, press and disabled
 * states. The constructor sets the state, header and image only when a header is given. Mouse
 * handlers move ButtonState between Normal, Hot and Pressed unless it is Disabled, then ask the
 * header's Core to repaint just the button's bounds. DrawContent reads that state to choose the
 * fill and border colors before drawing the image. The background color, selection target and
 * search highlight all come from the owning header element.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Represents a button in the header of the CollectionView element. 
    /// </summary>
    class CollectionHeaderButtonView : ElementView
    {
        public CollectionHeaderButtonView(ElementViewContext context, CollectionHeaderElementView headerElement,
                                                                        Image image)
            :
            base(context)
        {
            // With a null header, the state, header and image keep their defaults, so
            // BackgroundColor falls back to the base color and SelectableElement yields null.
            if (headerElement != null)
            {
                ButtonState = TableHeaderButtonState.Normal;
                HeaderElement = headerElement;
                Image = image;

            }
        }

        /// <summary>
        /// Gets the image displayed on the button.
        /// </summary>
        /// <value>The image displayed on the button.</value>
        public Image Image { get; private set; }

        public string Name { get; set; }

        internal TableHeaderButtonState ButtonState { get; set; }

        internal CollectionHeaderElementView HeaderElement { get; set; }

        /// <summary>
        /// Follows the header cell so the button blends into it.
        /// </summary>
        public override Color BackgroundColor
        {
            get
            {
                if (HeaderElement != null)
                    return HeaderElement.BackgroundColor;
                else
                    return base.BackgroundColor;
            }
        }

        protected override void DrawContent(PaintEventArgs e)
        {
            // Normal and Disabled draw no fill here, leaving the header background visible.
            switch (ButtonState)
            {
                case TableHeaderButtonState.Hot:
                    {
                        using (SolidBrush backBrush = new SolidBrush(ProfessionalColors.ButtonSelectedHighlight))
                            e.Graphics.FillRectangle(backBrush, Bounds);

                        using (Pen backPen = new Pen(ProfessionalColors.ButtonSelectedHighlightBorder))
                        {
                            Rectangle bounds = Bounds;
                            // DrawRectangle covers Width+1 by Height+1 pixels, so shrinking by one
                            // keeps the outline inside Bounds; for example, 16x16 bounds give an
                            // outline from X to X+15.
                            bounds.Width--;
                            bounds.Height--;
                            e.Graphics.DrawRectangle(backPen, bounds);
                        }
                    }
                    break;

                case TableHeaderButtonState.Pressed:
                    {
                        using (SolidBrush backBrush = new SolidBrush(ProfessionalColors.ButtonPressedHighlight))
                            e.Graphics.FillRectangle(backBrush, Bounds);

                        using (Pen backPen = new Pen(ProfessionalColors.ButtonPressedHighlightBorder))
                        {
                            Rectangle bounds = Bounds;
                            bounds.Width--;
                            bounds.Height--;
                            e.Graphics.DrawRectangle(backPen, bounds);
                        }
                    }
                    break;
            }


            // A disabled image is drawn greyed at its natural size at the top-left of Bounds,
            // while other states scale it to 16 by 16 at that corner.
            if (Image != null)
            {
                if (ButtonState == TableHeaderButtonState.Disabled)
                    ControlPaint.DrawImageDisabled(e.Graphics, Image, Bounds.Location.X, Bounds.Location.Y, Color.Transparent);
                else
                    e.Graphics.DrawImage(Image, new Rectangle(Bounds.Location, new Size(16, 16)));
            }
        }

        protected override void DrawSearchHighlightBackground(PaintEventArgs e)
        {
            // Fills the whole button whenever the owning header is search-highlighted, so the
            // button and header match.
            if (this.HeaderElement.ElementIsSearchHighlighted)
                using (SolidBrush backBrush = new SolidBrush(SearchHighlightColor))
                    e.Graphics.FillRectangle(backBrush, this.Bounds);
        }

        protected override void DrawBorder(PaintEventArgs e)
        {
            //Button Border bekommt Selectionrahmen mit
        }

        /// <summary>
        /// Only shows the pressed look; the click itself is passed on in OnMouseUp.
        /// </summary>
        public override void OnMouseDown(MouseEventArgs e)
        {
            if (ButtonState != TableHeaderButtonState.Disabled)
            {
                ButtonState = TableHeaderButtonState.Pressed;
                // Invalidating just Bounds repaints only this button rather than the whole grid.
                HeaderElement.Core.Invalidate(Bounds);
            }
        }

        internal override ElementView SelectableElement
        {
            get
            {
                // Clicking the button selects whatever its header selects.
                return HeaderElement?.SelectableElement;
            }
        }

        public override void OnMouseEnter(EventArgs e)
        {
            if (ButtonState != (TableHeaderButtonState.Disabled) && ButtonState != (TableHeaderButtonState.Disabled))
            {
                ButtonState = TableHeaderButtonState.Hot;
                HeaderElement.Core.Invalidate(Bounds);
            }
        }

        public override void OnMouseLeave(EventArgs e)
        {
            if (ButtonState != (TableHeaderButtonState.Disabled) && ButtonState != (TableHeaderButtonState.Disabled))
            {
                ButtonState = TableHeaderButtonState.Normal;
                HeaderElement.Core.Invalidate(Bounds);
            }
        }

        public override void OnMouseUp(MouseEventArgs e)
        {
            if (ButtonState != TableHeaderButtonState.Disabled)
            {
                // Goes back to Hot because the pointer is still over the button after release.
                ButtonState = TableHeaderButtonState.Hot;
                HeaderElement.Core.Invalidate(Bounds);
            }

            // The click reaches the base handler only while the property is not deactivated.
            if (!Property.IsDeactivated)
                base.OnMouseUp(e);
        }

        public override string ToString()
        {
            // Uses Name unless it equals the empty string.
            return Name != string.Empty ? $"{Name}" : base.ToString();
        }
    }
}

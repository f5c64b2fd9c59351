using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

 
namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// <para>
    /// Defines an Ownerdraw Cell. The cell looks like an an OwnerDrawCell for labels. 
    /// But if clicking the cell, it starts the imagecombobox.
    /// </para>
    /// </summary>
    public class ImageComboBoxOwnerDrawCell : IGridCellContentProvider, IDisposable
    {
        /// <summary>
        /// <para>Default with of the imageframe.</para>
        /// </summary>
        private const int DeafultImageWidth = 17;

        /// <summary>
        /// 2.1.0
        /// </summary>
        private readonly ImageComboBoxHelper imageComboBoxHelper;

        /// <summary>
        /// 2.1.0
        /// </summary>
        private readonly StringFormat stringFormat;

        /// <summary>
        /// 2.1.0
        /// </summary>
        private bool isHot;

        /// <summary>
        /// 2.1.0
        /// </summary>
        public ImageComboBoxOwnerDrawCell()
        {
            // This helper is separate from the one in the editor cell. Both read the providers
            // from their own PropertyHolder.
            this.imageComboBoxHelper = new ImageComboBoxHelper();

            // Text is left aligned and vertically centred in its rectangle. NoClip lets long text
            // run past the rectangle.
            this.stringFormat = new StringFormat()
            {
                Alignment = System.Drawing.StringAlignment.Near,
                LineAlignment = System.Drawing.StringAlignment.Center,
                FormatFlags = StringFormatFlags.NoClip
            };
        }

        /// <summary>
        /// Gets or sets the Cell.
        /// </summary>
        public IPropertyGridCell Cell { get; set; }

        /// <summary>
        /// Gets a value indicating whether a cell need an editor control or not.
        /// </summary>
        public bool NeedEditControl
        {
            // Always true, whatever the state of the cell.
            get { return true; }
        }

        /// <summary>
        /// Gets or sets the ParentControl.
        /// </summary>
        public Control ParentControl { get; set; }

        /// <summary>
        /// Gets or sets the PropertyHolder.
        /// </summary>
        public IPropertyHolder PropertyHolder
        {
            get
            {
                return this.imageComboBoxHelper.PropertyHolder;
            }

            set
            {
                this.imageComboBoxHelper.PropertyHolder = value;
            }
        }

        /// <summary>
        /// 2.1.0
        /// </summary>
        protected Rectangle ButtonRectangle { get; set; }

        /// <summary>
        /// 2.1.0
        /// </summary>
        protected bool IsHot
        {
            get
            {
                return this.isHot;
            }

            set
            {
                // An unchanged value returns early, so repeated enter or leave events cause no
                // repaint.
                if (this.isHot == value)
                {
                    return;
                }

                this.isHot = value;
                // ParentControl and Cell must be set before the first hover. Only this cell's
                // bounds are repainted.
                this.ParentControl.Invalidate(this.Cell.Bounds);
            }
        }

        /// <summary>
        /// 2.1.0
        /// </summary>
        private Image ImageToDraw
        {
            get
            {
                Image img = null;
                ImageComboBoxItem curItem = null;

                // Get the image of the active combobox item.
                if (this.imageComboBoxHelper.IsNotUndefined)
                {
                    // The selected item of the first provider is used only when the helper reports
                    // a defined value.
                    curItem = this.imageComboBoxHelper.ProviderList[0].GetItem(this.imageComboBoxHelper.ProviderList[0].SelectedIndex);
                }

                if (curItem != null)
                {
                    img = curItem.Image;
                }
                else
                {
                    // ProviderList must be non-null here. Draw checks it before reading this
                    // property.
                    if (this.imageComboBoxHelper.ProviderList[0] != null)
                    {
                        // Used when the value is undefined or GetItem gives no item for the index.
                        img = this.imageComboBoxHelper.ProviderList[0].OffItemImage;
                    }
                }

                return img;
            }
        }

        /// <summary>
        /// 2.1.0
        /// </summary>
        private string TextToDraw
        {
            get
            {
                string text = string.Empty;
                ImageComboBoxItem curItem = null;

                // Get the text of the active combobox item.
                if (this.imageComboBoxHelper.IsNotUndefined)
                {
                    // Same lookup as ImageToDraw, so text and image always come from the same
                    // item.
                    curItem = this.imageComboBoxHelper.ProviderList[0].GetItem(this.imageComboBoxHelper.ProviderList[0].SelectedIndex);
                }

                if (curItem != null)
                {
                    text = curItem.Text;
                }
                else
                {
                    if (this.imageComboBoxHelper.ProviderList[0] != null)
                    {
                        // Stays empty when there is no first provider.
                        text = this.imageComboBoxHelper.ProviderList[0].OffItemText;
                    }
                }

                return text;
            }
        }

        /// <summary>
        /// 2.1.0
        /// </summary>
        public void Dispose()
        {
            this.imageComboBoxHelper.Dispose();
        }

        /// <summary>
        /// 2.1.0
        /// </summary>
        public void Draw(PaintEventArgs e)
        {
            // Without providers only the drop-down arrow is drawn.
            if (this.imageComboBoxHelper.ProviderList != null)
            {
                Image imgToDraw = this.ImageToDraw;
                string txtToDraw = this.TextToDraw;

                // Default image width and height
                int imgHeight = 0;
                int imgWidth = 0;

                if (imgToDraw != null)
                {
                    imgHeight = imgToDraw.Height;
                    imgWidth = imgToDraw.Width;
                }

                // Example: cell Y 40, height 20 and an image 16 high give yOffSet 42. Without an
                // image the height is 0, so yOffSet is the cell middle, 50.
                int yOffSet = this.Cell.Bounds.Y + ((this.Cell.Bounds.Height - imgHeight) / 2);

                Rectangle rectImage = new Rectangle(
                    this.Cell.Bounds.X + 2,
                    yOffSet,
                    imgWidth,
                    imgHeight);

                // Starts one pixel right of the image, or at cell X+3 with no image. Example: cell
                // width 150 and button width 17 give a text width of 117.
                Rectangle rectText = new Rectangle(
                        rectImage.Right + 1,
                        this.Cell.Bounds.Y + 1,
                        this.Cell.Bounds.Width - 16 - this.ButtonRectangle.Width,
                        this.Cell.Bounds.Height);

                if (imgToDraw != null)
                {
                    e.Graphics.DrawImage(imgToDraw, rectImage);
                }

                // Text is greyed while the property is read-only by its dependencies.
                e.Graphics.DrawString(
                    txtToDraw,
                    this.Cell.Font,
                    this.PropertyHolder.IsReadOnlyByDependencies ? SystemBrushes.GrayText : SystemBrushes.ControlText,
                    rectText,
                    this.stringFormat);
            }

            // The arrow is drawn even without providers, always with enabled passed as true.
            DrawFlatComboDropDown(e.Graphics, this.ButtonRectangle, true);
        }

        /// <summary>
        /// Raised when the key is down.
        /// </summary>
        /// <param name="e">KeyEventArgs data for the keydown event.</param>
        public void OnKeyDown(KeyEventArgs e)
        {
        }

        /// <summary>
        /// Raised when the key goes up. Not used right now.
        /// </summary>
        /// <param name="e">KeyEventArgs data for keyup event.</param>
        public void OnKeyUp(KeyEventArgs e)
        {
        }

        /// <summary>
        /// Raised if the mouse is klicked.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">MouseEventArgs data for mouse events.</param>
        public void OnMouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Raised if mouse goes down. Shows the editor.
        /// </summary>
        /// <param name="e">MouseEventArgs data for mouse events.</param>
        public void OnMouseDown(MouseEventArgs e)
        {
            // Only mouse-down opens the editor. Click and mouse-up do nothing here.
            this.PropertyHolder.ShowEditor();
        }

        /// <summary>
        /// Raised if the mouse enters the cell.
        /// </summary>
        /// <param name="e">EventArgs data for mouse entering the cell event.</param>
        public void OnMouseEnter(EventArgs e)
        {
            // Hover state is used by GetVisualStyleElement.
            this.IsHot = true;
        }

        /// <summary>
        /// Raised if the mouse leaves the cell.
        /// </summary>
        /// <param name="e">MouseEventArgs data for mouse events.</param>
        public void OnMouseLeave(EventArgs e)
        {
            this.IsHot = false;
        }

        /// <summary>
        /// Raised if the mouse moves. Not used right now.
        /// </summary>
        /// <param name="e">MouseEventArgs data for mouse events.</param>
        public void OnMouseMove(MouseEventArgs e)
        {
        }

        /// <summary>
        /// Raised if the mouse goes up. Not used right now.
        /// </summary>
        /// <param name="e">MouseEventArgs data for mouse events.</param>
        public void OnMouseUp(MouseEventArgs e)
        {
        }

        /// <summary>
        /// Raised if the Holder. Not used right now.
        /// </summary>
        public void OnPropertyHolderChange()
        {
        }

        /// <summary>
        /// 2.1.0
        /// </summary>
        public void OnSizeChanged()
        {
            // ButtonRectangle is only computed here. Until the first size change it is empty, and
            // the text width is the cell width minus 16.
            this.CalculateContent();
        }

        /// <summary>
        /// 2.1.0
        /// </summary>
        protected virtual void CalculateContent()
        {
            // Example: cell right 200, top 40 and height 20 give (183,39,17,22), one pixel beyond
            // the cell at the top and at the bottom.
            this.ButtonRectangle =
                new Rectangle(
                    this.Cell.Bounds.Right - DeafultImageWidth,
                    this.Cell.Bounds.Top - 1,
                    DeafultImageWidth,
                    this.Cell.Bounds.Height + 2);
        }

        /// <summary>
        /// 2.1.0
        /// </summary>
        protected VisualStyleElement GetVisualStyleElement()
        {
            // If the cell was disabled.
            if (this.imageComboBoxHelper.ProviderList[0] == null || this.PropertyHolder.IsReadOnlyByDependencies)
            {
                // Disabled when there is no first provider or the property is read-only by
                // dependencies. Otherwise Hot while the mouse is over the cell, else Normal.
                return VisualStyleElement.ComboBox.DropDownButton.Disabled;
            }
            else
            {
                // If the mouse is in the cell.
                return this.IsHot ? VisualStyleElement.ComboBox.DropDownButton.Hot : VisualStyleElement.ComboBox.DropDownButton.Normal;
            }
        }

        /// <summary>
        ///  Drawls the dropdown button of the cell without looking at the Visualstyle.
        /// </summary>
        /// <param name="g">The graphics object.</param>
        /// <param name="bounds">The bounds in which should be drawn.</param>
        /// <param name="enabled">If enabled.</param>
        /// <remarks>
        /// More copy and paste - this time from the XGrid.
        /// </remarks>
        private static void DrawFlatComboDropDown(Graphics g, Rectangle bounds, bool enabled)
        {
            // Override bounds
            bounds = new Rectangle(bounds.X + bounds.Width - 18, bounds.Y + 4, 18, bounds.Height - 4);
            // ControlDark is used only when enabled is false.
            Brush brush = enabled ? SystemBrushes.ControlText : SystemBrushes.ControlDark;
            // Example: button (183,39,17,22) is widened to (182,43,18,18), so the centre is
            // (191,52).
            Point p = new Point(bounds.Left + (bounds.Width / 2), bounds.Top + (bounds.Height / 2));
            
            // If the with is odd, we move the the center of the arrow by 1 px
            // to get a nice "arrow".
            p.X += bounds.Width % 2;
            
            // The triangle's top edge runs from X-3 to X+4 at Y-2, with its point at (X,Y+2). That
            // makes it 7 pixels wide and 4 high.
            g.FillPolygon(
                brush,
                new Point[] {
                    new Point(p.X - 3, p.Y - 2),
                    new Point(p.X + 4, p.Y - 2),
                    new Point(p.X, p.Y + 2)
                }
            );
        }
    }
}

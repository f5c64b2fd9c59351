using System.Drawing;
using System.Windows.Forms;
 
namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// <para>
    /// Defines an item, which could be typed in the ImageComboBoxControlCell class. 
    /// </para>
    /// </summary>
    internal class ImageComboBoxItem
    {
        /// <summary>
        /// <para>Defines the Image in an ImageComboBoxItem.</para>
        /// </summary>
        private Image image;

        /// <summary>
        /// <para>Public constructor.</para>
        /// </summary>
        /// <param name="text">Text, which should be displayed with the corresponding image.</param>
        /// <param name="image">The image, which presents the text.</param>
        internal ImageComboBoxItem(string text, Image image)
        {
            // Text and image may be null. A null image draws the text only.
            this.Text = text;
            this.Image = image;
        }

        /// <summary>
        /// <para>Gets or sets the Image.</para>
        /// </summary>
        internal Image Image
        {
            get { return this.image; }
            set { this.image = value; }
        }

        /// <summary>
        /// <para>Gets or sets the Text.</para>
        /// </summary>
        internal string Text { get; set; }

        /// <summary>
        /// <para>Virtual draw method.</para>
        /// </summary>
        /// <param name="e">
        /// <para>Data for the drawing event.</para>
        /// </param>
        internal virtual void Draw(DrawItemEventArgs e)
        {
            // default values for imagewidth and imgageheight
            int imgWidth = 0;
            // Without an image both stay zero, so the text starts at X 4 and the background covers
            // the whole row.
            int imgHeight = 0;

            // calc imagesize if image exist.
            if (this.Image != null)
            {
                // The image is drawn at its own pixel size and is never scaled to the row height.
                imgWidth = this.image.Size.Width;
                // The same width also narrows the background clip, so DrawBackground and any
                // highlight fill only the part right of the image.
                imgHeight = this.image.Size.Height;
            }

            // get clip
            RectangleF backup = e.Graphics.ClipBounds;

            // new clip for Background
            e.Graphics.SetClip(
                new Rectangle(
                    e.Bounds.X + imgWidth,
                    e.Bounds.Y,
                    e.Bounds.Width - imgWidth,
                    e.Bounds.Height));

            // Background is only DrawBackground to new clip.
            e.DrawBackground();

            // back to clip.
            e.Graphics.SetClip(backup);

            // foreground for text. Color from GridContainer!!
            // Maybe later the other colors must also be transferred!
            Brush brForeground = new SolidBrush(e.ForeColor);

            // Draw text.
            e.Graphics.DrawString(
                this.Text,
                e.Font,
                brForeground,
                new Point(imgWidth + 4, e.Bounds.Y + 2));
            brForeground.Dispose();

            // Draw image if exists.
            if (this.image != null)
            {
                // Centred vertically plus one pixel. Example: row height 18 and image height 16
                // give top Y+2.
                e.Graphics.DrawImage(
                    this.image,
                    new Rectangle(
                        e.Bounds.X,
                        e.Bounds.Y + 1 + ((e.Bounds.Height - imgHeight) / 2),
                        imgWidth,
                        imgHeight));
            }
        }

    }
}

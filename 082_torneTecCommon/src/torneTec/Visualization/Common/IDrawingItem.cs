using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

namespace torneTec.Visualization.Common
{
    /// <summary>
    /// Interface for an item that may be painted inside a IPanelOwner
    /// </summary>
    [ComVisible(false)]
    public interface IDrawingItem
    {
        /// <summary>
        /// Draw should paint within Rect, using the graphics from the paint event arguments.
        /// </summary>
        void Draw(PaintEventArgs e);
        Rectangle Rect { get; set; }
    }
}

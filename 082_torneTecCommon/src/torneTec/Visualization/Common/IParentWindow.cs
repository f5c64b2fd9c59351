/*
 * Declares the surface that items draw on: invalidating a region, the parent Control, mouse
 * capture and the cursor, each named like the matching Control member.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace torneTec.Visualization.Common
{
    /// <summary>
    /// interface for the "paintable surface"
    /// </summary>
    [ComVisible(false)]
    public interface IParentWindow
    {
        void Invalidate(Rectangle rect);
        Control Parent { get; }
        bool Capture { get; set; }
        Cursor Cursor { get; set; }
    }
}

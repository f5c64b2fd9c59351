/*
 * Shows a string as a tree-view row. Setting the text measures it with the default system font and
 * stores the rounded-up width as the item's minimum width. Painting draws the text vertically
 * centred in the item's bounds, without wrapping or clipping, and uses highlight colours only
 * while the item is selected in a focused window.
 */
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;
using System;

namespace torneTec.Common.Types.TreeView {

  public class TextTreeViewItem : TreeViewItem {

    private string text;

    #region Win32

    [DllImport("user32.dll")]
    private static extern IntPtr GetDC (IntPtr windowHandle);

    [DllImport("user32.dll")]
    private static extern int ReleaseDC (IntPtr windowHandle, IntPtr deviceContext);
    #endregion

    public TextTreeViewItem() {
    }

    public TextTreeViewItem (string text) {
      Text = text;
    }

    public string Text {
      get {
        return text;
      }

      set {
        text = value;

				if (Environment.OSVersion.Platform != PlatformID.Win32NT) {
					// Off Windows (Mono) there is no user32: the screen Graphics comes from the null window.
					using (var screen = Graphics.FromHwnd(IntPtr.Zero)) {
						// Width is rounded up so the stored minimum is never narrower than the
						// measured text; a measured 52.3 pixels gives 53.
						MinimumWidth = (int)Math.Ceiling(screen.MeasureString(value, SystemFonts.DefaultFont).Width);
					}
					return;
				}
				// On Windows the screen device context is borrowed for measuring and handed back
				// with ReleaseDC only after the Graphics built on it has been disposed.
				var hDC = GetDC(IntPtr.Zero);
				using ( var graphics = Graphics.FromHdc(hDC) ) {
					MinimumWidth = (int)Math.Ceiling(graphics.MeasureString(value, SystemFonts.DefaultFont).Width);
				};
				ReleaseDC(IntPtr.Zero, hDC);
			}
    }

    public override string ToString () {
      return Text;
    }

    protected internal override void OnPaint (PaintEventArgs e) {

      var format = new StringFormat(StringFormatFlags.MeasureTrailingSpaces |
                                    StringFormatFlags.NoWrap |
                                    StringFormatFlags.NoClip) {
        Trimming = StringTrimming.None,
        LineAlignment = StringAlignment.Center
      };

      if (IsSelected && WindowFocused) {
        e.Graphics.DrawString(Text, SystemFonts.DefaultFont, SystemBrushes.HighlightText, Bounds, format);
      }
      else {
        e.Graphics.DrawString(Text, SystemFonts.DefaultFont, SystemBrushes.ControlText, Bounds, format);
      }
    }
  }
}

/*
 * A text box that raises TextPasted after a paste message has been handled, and that leaves Ctrl+0
 * to normal key preprocessing instead of claiming it as input.
 */
using System;
using System.Windows.Forms;

namespace torneTec.Visualization.PropertyGrid
{
    [System.ComponentModel.DesignerCategory("")]
    [System.ComponentModel.DesignTimeVisible(false)]
    internal class TextBox : System.Windows.Forms.TextBox
    {
        #region Constants

        private const int WM_PASTE = 0x0302;

        #endregion

        #region Event handling

        internal event EventHandler TextPasted;

        #endregion

        #region User interface event handling

        protected override bool IsInputKey(Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.D0))
            {
                return false;
            }

            return base.IsInputKey(keyData);
        }

        #endregion

        #region Window message handling

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);

            // Raised after base.WndProc, so handlers see Text with the pasted content already
            // inserted.
            if (m.Msg == WM_PASTE && TextPasted != null)
            {
                TextPasted(this, new EventArgs());
            }
        }

        #endregion
    }
}

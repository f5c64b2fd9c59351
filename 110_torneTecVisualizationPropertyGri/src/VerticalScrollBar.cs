/*
 * Moves focus to the parent control when the scroll bar receives a mouse-activate message, then
 * handles the message normally.
 */
using System.Windows.Forms;

namespace torneTec.Visualization.PropertyGrid
{
    class VerticalScrollBar : VScrollBar
    {
        const int MOUSEACTIVATE = 0x0021;

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == MOUSEACTIVATE && Parent != null)
            {
                Parent.Focus();
            }

            base.WndProc(ref m);
        }
    }
}

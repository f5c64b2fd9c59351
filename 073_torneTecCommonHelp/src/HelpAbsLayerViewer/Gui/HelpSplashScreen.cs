using System.Drawing;
using System.Windows.Forms;

namespace torneTec.Common.Help.HelpAbsLayerViewer.Gui
{
    /// <summary>
    /// Borderless window that the viewer shows while it waits for the first help request; the
    /// controller hides it once help is displayed.
    /// </summary>
    internal class HelpSplashScreen : Form
    {
        public HelpSplashScreen()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            Size = new Size(360, 120);
            BackColor = Color.White;
            Text = "torneTec Help";

            Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                Font = new Font(FontFamily.GenericSansSerif, 12f),
                Text = "Opening help...",
            });
        }
    }
}

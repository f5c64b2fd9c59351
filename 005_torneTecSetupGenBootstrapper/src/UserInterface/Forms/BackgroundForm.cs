using System.Drawing;
using System.Windows.Forms;

namespace torneTec.SetupGen.Bootstrapper.UserInterface.Forms
{
    /// <summary>The setup's background window: a plain full screen form with the setup's activity text.</summary>
    public class BackgroundForm : Form
    {
        private readonly Label activityLabel;

        public BackgroundForm()
        {
            Text = "torneTec Setup";
            FormBorderStyle = FormBorderStyle.None;
            WindowState = FormWindowState.Maximized;
            ShowInTaskbar = false;
            BackColor = Color.FromArgb(0, 51, 102);
            activityLabel = new Label
            {
                Dock = DockStyle.Bottom,
                Height = 40,
                ForeColor = Color.White,
                TextAlign = ContentAlignment.MiddleCenter,
                Text = Resources.Resources.BackgroundWindow_Activity_WaitMSI
            };
            Controls.Add(activityLabel);
        }

        /// <summary>Shows or hides the window on its own thread (the setup hides it from its main thread).</summary>
        protected override void SetVisibleCore(bool value)
        {
            if (IsHandleCreated && InvokeRequired)
                Invoke(new System.Action(() => base.SetVisibleCore(value)));
            else
                base.SetVisibleCore(value);
        }

        /// <summary>The activity text at the bottom of the window.</summary>
        public string Activity
        {
            get { return activityLabel.Text; }
            set { activityLabel.Text = value; }
        }
    }
}

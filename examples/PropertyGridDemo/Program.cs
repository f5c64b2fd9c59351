/*
 * Opens a window with an XGrid bound to a PumpSettings instance and prints all four settings to
 * the console whenever the grid reports a changed value. An optional first argument closes the
 * window after that many seconds.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using torneTec.Visualization.PropertyGrid;

namespace PropertyGridDemo
{
    /// <summary>How the demo pump is run.</summary>
    public enum OperatingMode
    {
        Manual,
        Automatic,
        Service
    }

    /// <summary>The object the grid edits: a string, a number, an enum and a bool.</summary>
    public class PumpSettings
    {
        [Category("General")]
        [Description("Name of the pump.")]
        public string Name { get; set; } = "Pump 1";

        [Category("General")]
        [Description("Whether the pump may run.")]
        public bool Enabled { get; set; } = true;

        [Category("Control")]
        [Description("Speed in revolutions per minute.")]
        public int Speed { get; set; } = 1500;

        [Category("Control")]
        [Description("How the pump is run.")]
        public OperatingMode Mode { get; set; } = OperatingMode.Automatic;
    }

    internal static class Program
    {
        /// <summary>Shows the grid on a PumpSettings object; closes after the given seconds if any.</summary>
        [STAThread]
        private static void Main(string[] args)
        {
            // Both calls must come before the first window is created, because
            // SetCompatibleTextRenderingDefault throws once any window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            var settings = new PumpSettings();
            var form = new Form { Text = "XGrid demo", Width = 420, Height = 360 };
            var grid = new XGrid { Dock = DockStyle.Fill };
            form.Controls.Add(grid);
            grid.SelectedObject = settings;
            // The handler ignores the event arguments and reads the same settings instance the
            // grid was given, so it prints the values as they stand after the change.
            grid.PropertyValueChanged += (sender, e) => Console.WriteLine(
                $"Name={settings.Name} Speed={settings.Speed} Mode={settings.Mode} Enabled={settings.Enabled}");

            // For an argument of "5" the interval is 5 * 1000 = 5000 ms, and the first tick closes
            // the form, which ends Application.Run. With no argument or a non-numeric one, the
            // window stays open until closed by hand.
            if (args.Length > 0 && int.TryParse(args[0], out int seconds))
            {
                var timer = new Timer { Interval = seconds * 1000 };
                timer.Tick += (sender, e) => form.Close();
                timer.Start();
            }

            Application.Run(form);
        }
    }
}

namespace torneTec.SetupGen.DeploymentToolSet.Core.Utility.IO
{
    /// <summary>
    /// Text progress bar on the console: <see cref="Report"/> redraws one line with the bar and
    /// <see cref="Caption"/>; disposing ends the line. Nothing is drawn when the output is
    /// redirected.
    /// </summary>
    public class ProgressBar : IDisposable, IProgress<double>
    {
        private const int BlockCount = 20;
        private bool _drawn;

        public string Caption { get; set; } = string.Empty;

        public void Report(double value)
        {
            if (Console.IsOutputRedirected)
                return;
            value = Math.Max(0, Math.Min(1, value));
            int blocks = (int)(value * BlockCount);
            Console.Write($"\r[{new string('#', blocks)}{new string('-', BlockCount - blocks)}] {(int)(value * 100),3}% {Caption}");
            _drawn = true;
        }

        public void Dispose()
        {
            if (_drawn)
                Console.WriteLine();
        }
    }
}

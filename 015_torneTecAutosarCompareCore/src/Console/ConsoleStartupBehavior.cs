/*
 * Supplies the spkl.CLI.IPC startup logic with what it needs to launch and reach a console host
 * instance. It polls every 250 ms and gives up after 30 s. The negotiation file base path lies in
 * a temp folder keyed by version. StartInstance launches the application file hidden, with the
 * console host arguments.
 */
using System.Diagnostics;
using System.IO;
using System.Reflection;

using spkl.CLI.IPC.Startup;

namespace torneTec.AutosarCompare.Core.Console;

public class ConsoleStartupBehavior : IStartupBehavior
{
    private readonly string applicationFile;

    public TimeSpan PollingPeriod { get; } = TimeSpan.FromMilliseconds(250);

    public TimeSpan TimeoutThreshold { get; } = TimeSpan.FromSeconds(30);

    /// <summary>
    /// Starts further instances from the running program's own file.
    /// </summary>
    public ConsoleStartupBehavior()
        : this(Assembly.GetEntryAssembly()?.Location ?? Process.GetCurrentProcess().MainModule.FileName)
    {
    }

    public ConsoleStartupBehavior(string applicationFile)
    {
        this.applicationFile = applicationFile;

        // Keyed by this assembly's file version, so builds with different file versions use
        // separate folders; CreateDirectory does nothing if the folder already exists.
        var writeableFolder = Path.Combine(Path.GetTempPath(), "torneTec", "torneTecAutosarCompare", Assembly.GetExecutingAssembly().GetCustomAttribute<AssemblyFileVersionAttribute>().Version);

        Directory.CreateDirectory(writeableFolder);
        NegotiationFileBasePath = Path.Combine(writeableFolder, "ConsoleHost");
    }

    public void StartInstance()
    {
        // The working directory is the executable's own folder, or empty when the path has no
        // directory part.
        var startInfo = new ProcessStartInfo(applicationFile, $"/StartHidden /ConsoleHost")
        {
            UseShellExecute = true,
            WorkingDirectory = Path.GetDirectoryName(applicationFile) ?? string.Empty,
        };

        // Disposing the Process object only releases its handle; the started instance keeps
        // running.
        using var p = new Process();
        p.StartInfo = startInfo;
        p.Start();
    }

    public string NegotiationFileBasePath { get; }
}

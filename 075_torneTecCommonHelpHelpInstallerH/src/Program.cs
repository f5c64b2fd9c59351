namespace torneTec.Common.Help.HelpInstallerHandler;

public static class Program
{
	[STAThread]
	public static int Main(string[] args) => new Controller(args).Run();
}

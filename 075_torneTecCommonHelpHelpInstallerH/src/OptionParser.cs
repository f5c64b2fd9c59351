using CommandLine;
using CommandLine.Text;

namespace torneTec.Common.Help.HelpInstallerHandler;

/// <summary>
/// Parses the handler's command line into <see cref="HelpInstallerHandlerOptions"/>.
/// </summary>
public class OptionParser
{
	private readonly string[] arguments;

	public OptionParser(string[] arguments)
	{
		this.arguments = arguments ?? [];
	}

	public bool Success { get; private set; }

	public string Heading => HeadingInfo.Default;

	public string Copyright => CopyrightInfo.Default;

	public string Arguments => string.Join(" ", arguments);

	/// <summary>
	/// Returns the parsed options, or default options when parsing failed (Success is then
	/// false).
	/// </summary>
	public HelpInstallerHandlerOptions Parse()
	{
		var options = new HelpInstallerHandlerOptions();
		Parser.Default.ParseArguments<HelpInstallerHandlerOptions>(arguments)
			.WithParsed(parsed =>
			{
				options = parsed;
				Success = true;
			})
			.WithNotParsed(_ => Success = false);
		return options;
	}
}

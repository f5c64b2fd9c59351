using System;

using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.Environment
{
	/// <summary>
	/// Provides access to the arguments of the command line and identifies the known flags.
	/// </summary>
	internal class CommandLine : ICommandLine
	{
		/// <summary>
		/// The name of the "Verbose" flag without the "/" or "-".
		/// </summary>
		private const string VerboseFlag = "Verbose";

		/// <summary>
		/// The initialization constructor.
		/// </summary>
		/// <param name="args">
		/// String array containing the command line arguments.
		/// </param>
		internal CommandLine(string[] args)
		{
			this.Args = args ?? throw new ArgumentNullException(nameof(args));

			var frameArgs = CommandLineArguments.Empty;

			foreach (var arg in args)
			{
				// Only arguments starting with "/" or "-" and longer than the prefix alone are
				// checked as flags; others are ignored.
				if ((arg != null) && (arg.Length > 1) && ((arg[0] == '/') || (arg[0] == '-')))
				{
					if (CommandLine.IsFlag(arg, CommandLine.VerboseFlag))
					{
						frameArgs |= CommandLineArguments.Verbose;
						// Verbose is the only known flag, so the scan stops at the first match.
						break;
					}
				}
			}

			this.FrameArguments = frameArgs;    
		}

		/// <summary>
		/// Gets the arguments of the command line. For example the path of the executable is always Args[0].
		/// </summary>
		public string[] Args { get; }

		/// <summary>
		/// Gets the known arguments of the command line.
		/// </summary>
		private CommandLineArguments FrameArguments { get; }

		public bool IsSet(CommandLineArguments frameArgument)
		{
			// True if any bit of the given value is set, so combined values match when just one of
			// their flags is present.
			return (this.FrameArguments & frameArgument) != 0;
		}

		private static bool IsFlag(string arg, string flag)
		{
			// The length check makes this an exact match after the prefix, ignoring case:
			// "/verbose" matches, "/Verbosely" does not.
			return (arg.Length == flag.Length + 1)
				&& (string.Compare(arg, 1, flag, 0, flag.Length, StringComparison.InvariantCultureIgnoreCase) == 0);
		}
	}

}

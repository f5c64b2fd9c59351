/*
 * Wraps the argument array of a received command line for event handlers. A null array is rejected
 * at construction.
 */
using System;

namespace torneTec.Common.FrameComponent {
	public class CommandLineReceivedEventArgs : EventArgs {
		public string[] CommandLineArguments { get; }

		public CommandLineReceivedEventArgs(string[] commandLineArguments) {
			CommandLineArguments = commandLineArguments ?? throw new ArgumentNullException(nameof(commandLineArguments));
		}
	}
}

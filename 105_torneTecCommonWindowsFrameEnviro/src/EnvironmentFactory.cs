using System;

namespace torneTec.Common.Windows.Frame.Environment
{
	/// <summary>
	/// A factory to create <see cref="IEnvironment"/> instances.
	/// </summary>
	public class EnvironmentFactory : IEnvironmentFactory
	{
		/// <summary>
		/// Creates the <see cref="IEnvironment"/> instance.
		/// </summary>
		/// <param name="args">
		/// The command line arguments.
		/// </param>
		/// <param name="exitCode">
		/// The exit code if the creation was aborted, e.g. in case of insufficient command line arguments, undefined configuration or no message handler available.
		/// </param>
		/// <returns>
		/// The instance or null if the creation was aborted.
		/// </returns>
		public IEnvironment Create(string[] args, out int exitCode)
		{
			// A null argument array is treated as an empty command line rather than rejected.
			if (args == null)
			{
				args = new string[0];
			}

			return Environment.Create(args, out exitCode);
		}
	};
}

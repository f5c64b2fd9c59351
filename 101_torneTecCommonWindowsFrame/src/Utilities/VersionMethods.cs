using torneTec.Common.ProductInformation;

namespace torneTec.Common.Windows.Frame.Utilities
{
	/// <summary>
	/// Provides methods for the <see cref="IProductVersion"/> interface.
	/// </summary>
    internal static class VersionMethods
	{
		/// <summary>
		/// Returns the numeric part of the product and file version.
		/// </summary>
		/// <param name="version">The version.</param>
		/// <returns>The numeric part of the product and file version.</returns>
        internal static string GetVersionNumberString(this IProductVersion version)
		{
			Guard.NotNull(version, nameof(version));

			// Example: 2.5 with maintenance 0 gives "2.5", and with maintenance 3 gives "2.5.3".
			var text = $"{version.Major}.{version.Minor}";
			if (version.Maintenance != 0)
			{
				text = $"{text}.{version.Maintenance}";
			}

			return text;
		}
	}
}

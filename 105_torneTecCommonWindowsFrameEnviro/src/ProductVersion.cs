using System;

using torneTec.Common.ProductInformation;

namespace torneTec.Common.Windows.Frame.Environment
{
	/// <summary>
	/// The product version.
	/// </summary>
	internal class ProductVersion : IProductVersion
	{
		/// <summary>
		/// Gets the release major number.
		/// </summary>
		/// <example>If the version is 1.2.3, the major number is 1.</example>
		public int Major { get; internal set; }

		/// <summary>
		/// Gets the release minor number. 
		/// </summary>
		/// <example>If the version is 1.2.3, the minor number is 2.</example>
		public int Minor { get; internal set; }

		/// <summary>
		/// Gets the maintenance number. 
		/// </summary>
		/// <example>If the version is 1.2.3, the maintenance number is 3.</example>
		public int Maintenance { get; internal set; }

		/// <summary>
		/// Gets the special build.
		/// </summary>
		public string SpecialBuild { get; internal set; }

		/// <summary>
		/// Gets the version string.
		/// </summary>
		public string VersionString { get; internal set; }

		/// <summary>
		/// Gets the product name. 
		/// </summary>
		public string UniqueName { get; internal set; }

		/// <summary>
		/// Gets the product name. 
		/// </summary>
		public string DisplayName { get; internal set; }

		/// <summary>
		/// Gets the product description. 
		/// </summary>
		public string Description { get; internal set; }

		/// <summary>
		/// Gets the release name as single term describing the content.
		/// </summary>
		/// <example>Platform Edition.</example>
		public string ReleaseName { get; internal set; }

		internal void SetVersionNumbers(string versionString)
		{
			// A null or empty string leaves the numbers unchanged and only rebuilds the normalized
			// string.
			this.VersionString = string.Empty;
			if (!string.IsNullOrEmpty(versionString))
			{
				this.Major = 0;
				this.Minor = 0;
				this.Maintenance = 0;

				// remove assembly metadata from version string
				string[] parts = versionString.Split('+');
				if (parts.Length > 0)
				{
					string[] numbers = parts[0].Split('.');
					if (numbers.Length > 0)
					{
						// Non-numeric or missing parts become 0, so "1.x" gives 1.0.
						this.Major = ParseVersionNumber(numbers[0]);
					}

					if (numbers.Length > 1)
					{
						this.Minor = ParseVersionNumber(numbers[1]);
					}

					if (numbers.Length > 2)
					{
						this.Maintenance = ParseVersionNumber(numbers[2]);
					}
				}
			}

			// set normalized version info
			versionString = $"{this.Major}.{this.Minor}";
			// Maintenance 0 is omitted: 1.2.0 becomes "1.2", 1.2.5 stays "1.2.5".
			if (this.Maintenance != 0)
			{
				versionString = $"{versionString}.{this.Maintenance}";
			}

			if (!string.IsNullOrEmpty(this.SpecialBuild))
			{
				// SpecialBuild is appended without a separator.
				versionString += this.SpecialBuild;
			}

			this.VersionString = versionString;
		}

		private static int ParseVersionNumber(string value)
		{
			if (!int.TryParse(value, out int number))
			{
				number = 0;
			}

			return number;
		}
	}
}

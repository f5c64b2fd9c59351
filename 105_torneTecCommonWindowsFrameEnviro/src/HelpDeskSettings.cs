/*
 * Product name and version numbers that HelpProvider passes when creating help desk access.
 */
namespace torneTec.Common.Windows.Frame.Environment
{
	internal class HelpDeskSettings
	{
		internal string ProductName { get; set; }

		internal int ProductMajorVersion { get; set; }

		internal int ProductMinorVersion { get; set; }
	}
}

using System.Runtime.InteropServices;
using System.ComponentModel;

namespace torneTec.Common.ProductInformation
{
	/// <summary>
	/// Interface to get database version information.
	/// </summary>
	[
	ComVisible(true), 
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown), 
	]
	public interface IProductVersion 
	{
		/// <summary>
		/// Gets the product's major version number.
		/// </summary>
		int Major
		{
			// Description shows this text to COM and designer clients.
			[Description("Gets the product's major version number.")]
			get;
		}

		/// <summary>
		/// Gets the product's minor version number.
		/// </summary>
		int Minor
		{
			[Description("Gets the product's minor version number.")]
			get;
		}

		/// <summary>
		/// Gets the product's maintenance version number.
		/// </summary>
		int Maintenance
		{
			[Description("Gets the product's maintenance version number.")]
			get;
		}

		/// <summary>
		/// Gets the product's special build information.
		/// </summary>
		string SpecialBuild
		{
			[Description("Gets the product's special build information.")]
			get;
		}

		/// <summary>
		/// Gets the product's complete version string.
		/// </summary>
		string VersionString
		{
			[Description("Gets the product's complete version string.")]
			get;
		}

		/// <summary>
		/// Gets the product's unique name according to its installation set instance.
		/// </summary>
		string UniqueName
		{
			[Description("Gets the product's unique name according to its installation set instance.")]
			get;
		}

		/// <summary>
		/// Gets the product's display name according to its installation set instance.
		/// </summary>
		string DisplayName
		{
			// Description shows this text to COM and designer clients.
			[Description("Gets the product's display name according to its installation set instance.")]
			get;
		}

		/// <summary>
		/// Gets the product's description according to its installation set instance.
		/// </summary>
		string Description
		{
			[Description("Gets the product's description according to its installation set instance.")]
			get;
		}

		/// <summary>
		/// Gets the name of the product's torneTec release according to its installation set instance.
		/// </summary>
		string ReleaseName
		{
			[Description("Gets the name of the product's torneTec release according to its installation set instance.")]
			get;
		}
	} // ifc IProductVersion
}

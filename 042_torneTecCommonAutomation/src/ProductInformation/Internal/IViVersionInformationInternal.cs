namespace torneTec.Common.Automation.ProductInformation.Internal;

using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.ComponentModel;

using torneTec.Common.Types.InterfaceGenerator;


/// <summary>
/// This interface provides access to the version information of a product.
/// </summary>
[ComVisible(false)]
[InterfaceDeclaration("torneTec.Common.Automation.ProductInformation", "IViVersionInformation", ComInterfaceType.InterfaceIsDual)]
[Description("This interface provides access to the version information of a product.")]
[SuppressMessage("Design", "CA1060:Nested types should not be visible", Justification="We want to access it via ComWrapper.As only")]
[SuppressMessage("Design", "CA1040:Avoid empty interfaces", Justification="To be able to use Visual Studio autocompletion, the interfaces now have no purpose anymore, exists only for internal use.")]
public interface IViVersionInformationInternal
{
    /// <summary>
	/// Gets the product's major version number.
	/// </summary>
    int Major
    {
        // Description attributes on these accessors mirror the doc summaries; the COM-visible twin
        // declared by InterfaceDeclaration carries the same text, so edit both together.
        [Description("Gets the product's major version number.")]
        get;
    }

    
    /// <summary>
	/// Gets the product's minor version number.
	/// </summary>
    int Minor
    {
        // Major, Minor and Maintenance are read-only here; there is no setter, so callers only
        // observe the product's version.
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
        // SpecialBuild is a separate string beside the three numeric parts, so build tags need not
        // fit into an int.
        [Description("Gets the product's special build information.")]
        get;
    }

    
    /// <summary>
	/// Gets the name of the torneTec release of the product.
	/// </summary>
    string ReleaseName
    {
        [Description("Gets the name of the torneTec release of the product.")]
        get;
    }
}

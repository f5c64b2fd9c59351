namespace torneTec.Common.Automation.UserInterface.Internal;

using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.ComponentModel;

using torneTec.Common.Types.InterfaceGenerator;


/// <summary>
/// Interface to access the ribbon.
/// </summary>
[ComVisible(false)]
[InterfaceDeclaration("torneTec.Common.Automation.UserInterface", "IUiRibbon", ComInterfaceType.InterfaceIsDual)]
[Description("Interface to access the ribbon.")]
[SuppressMessage("Design", "CA1060:Nested types should not be visible", Justification="We want to access it via ComWrapper.As only")]
[SuppressMessage("Design", "CA1040:Avoid empty interfaces", Justification="To be able to use Visual Studio autocompletion, the interfaces now have no purpose anymore, exists only for internal use.")]
public interface IUiRibbonInternal
{
    /// <summary>
	/// Checks whether a ribbon tab is visible.
	/// </summary>
	[Description("Checks whether a ribbon tab is visible.")]
    bool IsTabVisible(string Key);

    
    /// <summary>
	/// Sets the visibility of a ribbon tab.
	/// </summary>
	[Description("Sets the visibility of a ribbon tab.")]
    void SetTabVisibility(string Key, bool IsVisible);

    
    /// <summary>
	/// Checks whether a ribbon group is visible.
	/// </summary>
	[Description("Checks whether a ribbon group is visible.")]
    bool IsGroupVisible(string Key);

    
    /// <summary>
	/// Sets the visibility of a ribbon group.
	/// </summary>
	[Description("Sets the visibility of a ribbon group.")]
    void SetGroupVisibility(string Key, bool IsVisible);

    
    /// <summary>
	/// Activates a ribbon tab.
	/// </summary>
	[Description("Activates a ribbon tab.")]
    void ActivateTab(string Key);

    
    /// <summary>
	/// Checks whether a ribbon tab with the specified key exists.
	/// </summary>
	[Description("Checks whether a ribbon tab with the specified key exists.")]
    bool TabExists(string Key);

    
    /// <summary>
	/// Checks whether a ribbon group with the specified key exists.
	/// </summary>
	[Description("Checks whether a ribbon group with the specified key exists.")]
    bool GroupExists(string Key);
}

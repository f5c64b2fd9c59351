namespace torneTec.Common.Automation.UserInterface;

using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.ComponentModel;

using torneTec.Common.Types.InterfaceGenerator;
using torneTec.Common.Automation.UserInterface.Internal;


/// <summary>
/// Interface to access the ribbon.
/// </summary>
[GeneratedCode("DispatchInterfaceGenerator.exe", "3.0.0.18")]
[Description("Interface to access the ribbon.")]
[ComVisible(true)]
[Guid("5a160a3d-ec56-4829-ab86-8b86d5b94253")]
[InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface IUiRibbon
{
    /// <summary>
	/// Checks whether a ribbon tab is visible.
	/// </summary>
	[Description("Checks whether a ribbon tab is visible.")]
	[MethodOrigin(typeof(IUiRibbonInternal))]
    bool IsTabVisible(string Key);

    
    /// <summary>
	/// Sets the visibility of a ribbon tab.
	/// </summary>
	[Description("Sets the visibility of a ribbon tab.")]
	[MethodOrigin(typeof(IUiRibbonInternal))]
    void SetTabVisibility(string Key, bool IsVisible);

    
    /// <summary>
	/// Checks whether a ribbon group is visible.
	/// </summary>
	[Description("Checks whether a ribbon group is visible.")]
	[MethodOrigin(typeof(IUiRibbonInternal))]
    bool IsGroupVisible(string Key);

    
    /// <summary>
	/// Sets the visibility of a ribbon group.
	/// </summary>
	[Description("Sets the visibility of a ribbon group.")]
	[MethodOrigin(typeof(IUiRibbonInternal))]
    void SetGroupVisibility(string Key, bool IsVisible);

    
    /// <summary>
	/// Activates a ribbon tab.
	/// </summary>
	[Description("Activates a ribbon tab.")]
	[MethodOrigin(typeof(IUiRibbonInternal))]
    void ActivateTab(string Key);

    
    /// <summary>
	/// Checks whether a ribbon tab with the specified key exists.
	/// </summary>
	[Description("Checks whether a ribbon tab with the specified key exists.")]
	[MethodOrigin(typeof(IUiRibbonInternal))]
    bool TabExists(string Key);

    
    /// <summary>
	/// Checks whether a ribbon group with the specified key exists.
	/// </summary>
	[Description("Checks whether a ribbon group with the specified key exists.")]
	[MethodOrigin(typeof(IUiRibbonInternal))]
    bool GroupExists(string Key);
}

namespace torneTec.Common.Automation.UserInterface.Internal;

using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.ComponentModel;

using torneTec.Common.Types.InterfaceGenerator;


/// <summary>
/// This interface extends a context menu.
/// </summary>
[ComVisible(false)]
[InterfaceDeclaration("torneTec.Common.Automation.UserInterface", "IUiContextMenu", ComInterfaceType.InterfaceIsDual)]
[Description("This interface extends a context menu.")]
[SuppressMessage("Design", "CA1060:Nested types should not be visible", Justification="We want to access it via ComWrapper.As only")]
[SuppressMessage("Design", "CA1040:Avoid empty interfaces", Justification="To be able to use Visual Studio autocompletion, the interfaces now have no purpose anymore, exists only for internal use.")]
public interface IUiContextMenuInternal
{
    /// <summary>
	/// Adds a new command as the last item of this menu.
	/// </summary>
	[Description("Adds a new command as the last item of this menu.")]
    IUiCommand AddCommand();

    
    /// <summary>
	/// Adds a new, initially empty submenu as the last item of this menu.
	/// </summary>
	[Description("Adds a new, initially empty submenu as the last item of this menu.")]
    IUiContextMenu AddSubmenu(string Caption);

    
    /// <summary>
	/// Adds a new separator as the last item of this menu.
	/// </summary>
	[Description("Adds a new separator as the last item of this menu.")]
    void AddSeparator();

    
    /// <summary>
	/// Gets the unique key of the context menu.
	/// </summary>
    string Key
    {
        // Key is read-only on the menu, unlike IUiCommand.Key, so a menu's key cannot be changed
        // through automation.
        [Description("Gets the unique key of the context menu.")]
        get;
    }
}

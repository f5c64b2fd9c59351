namespace torneTec.Common.Automation.UserInterface;

using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.ComponentModel;

using torneTec.Common.Types.InterfaceGenerator;
using torneTec.Common.Automation.UserInterface.Internal;


/// <summary>
/// This interface extends a context menu.
/// </summary>
[GeneratedCode("DispatchInterfaceGenerator.exe", "3.0.0.18")]
[Description("This interface extends a context menu.")]
[ComVisible(true)]
[Guid("1244bf6f-01cc-41df-8fee-482c08602944")]
[InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface IUiContextMenu
{
    /// <summary>
	/// Adds a new command as the last item of this menu.
	/// </summary>
	[Description("Adds a new command as the last item of this menu.")]
	[MethodOrigin(typeof(IUiContextMenuInternal))]
    IUiCommand AddCommand();

    
    /// <summary>
	/// Adds a new, initially empty submenu as the last item of this menu.
	/// </summary>
	[Description("Adds a new, initially empty submenu as the last item of this menu.")]
	[MethodOrigin(typeof(IUiContextMenuInternal))]
    IUiContextMenu AddSubmenu(string Caption);

    
    /// <summary>
	/// Adds a new separator as the last item of this menu.
	/// </summary>
	[Description("Adds a new separator as the last item of this menu.")]
	[MethodOrigin(typeof(IUiContextMenuInternal))]
    void AddSeparator();

    
    /// <summary>
	/// Gets the unique key of the context menu.
	/// </summary>
	[MethodOrigin(typeof(IUiContextMenuInternal))]
    string Key
    {
        [Description("Gets the unique key of the context menu.")]
        get;
    }
}

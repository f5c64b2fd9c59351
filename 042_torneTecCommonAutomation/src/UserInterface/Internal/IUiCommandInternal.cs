namespace torneTec.Common.Automation.UserInterface.Internal;

using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.ComponentModel;

using torneTec.Common.Types.InterfaceGenerator;


/// <summary>
/// This interface defines a command in the user interface.
/// </summary>
[ComVisible(false)]
[InterfaceDeclaration("torneTec.Common.Automation.UserInterface", "IUiCommand", ComInterfaceType.InterfaceIsDual)]
[Description("This interface defines a command in the user interface.")]
[SuppressMessage("Naming", "CA1716:Identifiers should not match keywords", Justification="External name is defined by programmer")]
[SuppressMessage("Design", "CA1060:Nested types should not be visible", Justification="We want to access it via ComWrapper.As only")]
[SuppressMessage("Design", "CA1040:Avoid empty interfaces", Justification="To be able to use Visual Studio autocompletion, the interfaces now have no purpose anymore, exists only for internal use.")]
public interface IUiCommandInternal
{
    /// <summary>
	/// Gets or sets the command's unique key.
	/// </summary>
    string Key
    {
        // The internal twin must keep the same members, types and order as IUiCommand, which marks
        // each of its members with MethodOrigin pointing back here.
        [Description("Gets or sets the commands unique key.")]
        get;
        // Key is settable, while the collection's Contains and Item look commands up by key, so
        // changing a key affects how the command is found.
        set;
    }

    
    /// <summary>
	/// Gets or sets the command's caption.
	/// </summary>
    string Caption
    {
        [Description("Gets or sets the commands caption.")]
        get;
        // Every string property has both getter and setter, so scripts can relabel a command after
        // AddCommand has created it.
        set;
    }

    
    /// <summary>
	/// Gets or sets the tooltip text of the command.
	/// </summary>
    string Tooltip
    {
        [Description("Gets or sets the tooltip text of the command.")]
        get;
        set;
    }

    
    /// <summary>
	/// Gets or sets the command description.
	/// </summary>
    string Description
    {
        [Description("Gets or sets the command description.")]
        get;
        set;
    }

    
    /// <summary>
	/// Gets or sets the command keytip.
	/// </summary>
    string Keytip
    {
        [Description("Gets or sets the command keytip.")]
        get;
        set;
    }

    
    /// <summary>
	/// Gets or sets a value indicating whether the command can have a checked state.
	/// </summary>
    bool IsCheckable
    {
        // IsCheckable and IsChecked are separate flags; the interface itself does not tie one to
        // the other.
        [Description("Gets or sets a value indicating whether the command can have a checked state.")]
        get;
        set;
    }

    
    /// <summary>
	/// Gets or sets a value indicating whether the command is actually in the checked state.
	/// </summary>
    bool IsChecked
    {
        [Description("Gets or sets a value indicating whether the command is actually in the checked state.")]
        get;
        set;
    }

    
    /// <summary>
	/// Gets or sets a value indicating whether the command is enabled.
	/// </summary>
    bool IsEnabled
    {
        // IsEnabled and IsVisible are independent settings on the same command.
        [Description("Gets or sets a value indicating whether the command is enabled.")]
        get;
        set;
    }

    
    /// <summary>
	/// Gets or sets a value indicating whether the command is visible.
	/// </summary>
    bool IsVisible
    {
        [Description("Gets or sets a value indicating whether the command is visible.")]
        get;
        // Adding or reordering members here changes the dual interface layout that the COM-visible
        // IUiCommand with its fixed Guid mirrors.
        set;
    }
}

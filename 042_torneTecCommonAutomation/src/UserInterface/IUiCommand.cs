namespace torneTec.Common.Automation.UserInterface;

using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.ComponentModel;

using torneTec.Common.Types.InterfaceGenerator;
using torneTec.Common.Automation.UserInterface.Internal;


/// <summary>
/// This interface defines a command in the user interface.
/// </summary>
[GeneratedCode("DispatchInterfaceGenerator.exe", "3.0.0.18")]
[Description("This interface defines a command in the user interface.")]
[SuppressMessage("Naming", "CA1716:Identifiers should not match keywords", Justification="External name is defined by programmer")]
[ComVisible(true)]
[Guid("2c9cdf9f-b855-43c5-a017-c0355cde9a0f")]
[InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface IUiCommand
{
    /// <summary>
	/// Gets or sets the command's unique key.
	/// </summary>
	[MethodOrigin(typeof(IUiCommandInternal))]
    string Key
    {
        [Description("Gets or sets the commands unique key.")]
        get;
        set;
    }

    
    /// <summary>
	/// Gets or sets the command's caption.
	/// </summary>
	[MethodOrigin(typeof(IUiCommandInternal))]
    string Caption
    {
        [Description("Gets or sets the commands caption.")]
        get;
        set;
    }

    
    /// <summary>
	/// Gets or sets the tooltip text of the command.
	/// </summary>
	[MethodOrigin(typeof(IUiCommandInternal))]
    string Tooltip
    {
        [Description("Gets or sets the tooltip text of the command.")]
        get;
        set;
    }

    
    /// <summary>
	/// Gets or sets the command description.
	/// </summary>
	[MethodOrigin(typeof(IUiCommandInternal))]
    string Description
    {
        [Description("Gets or sets the command description.")]
        get;
        set;
    }

    
    /// <summary>
	/// Gets or sets the command keytip.
	/// </summary>
	[MethodOrigin(typeof(IUiCommandInternal))]
    string Keytip
    {
        [Description("Gets or sets the command keytip.")]
        get;
        set;
    }

    
    /// <summary>
	/// Gets or sets a value indicating whether the command can have a checked state.
	/// </summary>
	[MethodOrigin(typeof(IUiCommandInternal))]
    bool IsCheckable
    {
        [Description("Gets or sets a value indicating whether the command can have a checked state.")]
        get;
        set;
    }

    
    /// <summary>
	/// Gets or sets a value indicating whether the command is actually in the checked state.
	/// </summary>
	[MethodOrigin(typeof(IUiCommandInternal))]
    bool IsChecked
    {
        [Description("Gets or sets a value indicating whether the command is actually in the checked state.")]
        get;
        set;
    }

    
    /// <summary>
	/// Gets or sets a value indicating whether the command is enabled.
	/// </summary>
	[MethodOrigin(typeof(IUiCommandInternal))]
    bool IsEnabled
    {
        [Description("Gets or sets a value indicating whether the command is enabled.")]
        get;
        set;
    }

    
    /// <summary>
	/// Gets or sets a value indicating whether the command is visible.
	/// </summary>
	[MethodOrigin(typeof(IUiCommandInternal))]
    bool IsVisible
    {
        [Description("Gets or sets a value indicating whether the command is visible.")]
        get;
        set;
    }
}

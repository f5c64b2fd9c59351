using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.ComponentModel;

using torneTec.Common.Types.InterfaceGenerator;
using torneTec.Common.Automation.UserInterface.Internal;

namespace torneTec.Common.Automation.UserInterface;

/// <summary>
/// Interface to access the custom UI commands.
/// </summary>
[GeneratedCode("DispatchInterfaceGenerator.exe", "3.0.0.18")]
[Description("Interface to access the custom UI commands.")]
[ComVisible(true)]
[Guid("8c8fdec5-c07a-4872-b808-34bcc24cfba7")]
[InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface IUiCustomCommands
{
    /// <summary>
	/// Gets the number of custom commands.
	/// </summary>
	[MethodOrigin(typeof(IUiCustomCommandsInternal))]
    int Count
    {
        [Description("Gets the number of custom commands.")]
        get;
    }

    
    /// <summary>
	/// Provides access to an enumerator for the collection.
	/// </summary>
	[Description("Provides access to an enumerator for the collection.")]
	[MethodOrigin(typeof(IUiCustomCommandsInternal))]
    [SuppressMessage("Design", "CA1043:Use Integral or String Argument for Indexers", Justification="Reason: Would be MidlWarning, because interface cannot be used by assemblies anymore")]
    IEnumerator GetEnumerator();

    
    /// <summary>
	/// Returns a custom command specified by its index or key.
	/// </summary>
	[Description("Returns a custom command specified by its index or key.")]
	[MethodOrigin(typeof(IUiCustomCommandsInternal))]
    [SuppressMessage("Design", "CA1043:Use Integral or String Argument for Indexers", Justification="Reason: Would be MidlWarning, because interface cannot be used by assemblies anymore")]
    IUiCommand Item(object Index);

    
    /// <summary>
	/// Checks whether a custom command with the specified key is contained in the collection.
	/// </summary>
	[Description("Checks whether a custom command with the specified key is contained in the collection.")]
	[MethodOrigin(typeof(IUiCustomCommandsInternal))]
    bool Contains(string Key);
}

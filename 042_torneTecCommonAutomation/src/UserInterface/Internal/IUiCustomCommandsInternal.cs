using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.ComponentModel;

using torneTec.Common.Types.InterfaceGenerator;


namespace torneTec.Common.Automation.UserInterface.Internal;
	
/// <summary>
/// Interface to access the custom UI commands.
/// </summary>
[ComVisible(false)]
[InterfaceDeclaration("torneTec.Common.Automation.UserInterface", "IUiCustomCommands", ComInterfaceType.InterfaceIsDual)]
[Description("Interface to access the custom UI commands.")]
[SuppressMessage("Design", "CA1060:Nested types should not be visible", Justification="We want to access it via ComWrapper.As only")]
[SuppressMessage("Design", "CA1040:Avoid empty interfaces", Justification="To be able to use Visual Studio autocompletion, the interfaces now have no purpose anymore, exists only for internal use.")]
public interface IUiCustomCommandsInternal
{
    /// <summary>
	/// Gets the number of custom commands.
	/// </summary>
    int Count
    {
        // Count is for the custom commands only; Item takes an object so one member accepts either
        // an index or a key.
        [Description("Gets the number of custom commands.")]
        get;
    }

    
    /// <summary>
	/// Provides access to an enumerator for the collection.
	/// </summary>
	[Description("Provides access to an enumerator for the collection.")]
    [SuppressMessage("Design", "CA1043:Use Integral or String Argument for Indexers", Justification="Reason: Would be MidlWarning, because interface cannot be used by assemblies anymore")]
    IEnumerator GetEnumerator();

    
    /// <summary>
	/// Returns a custom command specified by its index or key.
	/// </summary>
	[Description("Returns a custom command specified by its index or key.")]
    [SuppressMessage("Design", "CA1043:Use Integral or String Argument for Indexers", Justification="Reason: Would be MidlWarning, because interface cannot be used by assemblies anymore")]
    IUiCommand Item(object Index);

    
    /// <summary>
	/// Checks whether a custom command with the specified key is contained in the collection.
	/// </summary>
	[Description("Checks whether a custom command with the specified key is contained in the collection.")]
    bool Contains(string Key);
}

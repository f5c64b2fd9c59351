using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.ComponentModel;

using torneTec.Common.Types.InterfaceGenerator;


namespace torneTec.Common.Automation.ViewSets.Internal;
	
/// <summary>
/// This interface is to access the view sets.
/// </summary>
[ComVisible(false)]
[InterfaceDeclaration("torneTec.Common.Automation.ViewSets", "IVsViewSets", ComInterfaceType.InterfaceIsDual)]
[Description("This interface is to access the view sets.")]
[SuppressMessage("Design", "CA1060:Nested types should not be visible", Justification="We want to access it via ComWrapper.As only")]
[SuppressMessage("Design", "CA1040:Avoid empty interfaces", Justification="To be able to use Visual Studio autocompletion, the interfaces now have no purpose anymore, exists only for internal use.")]
public interface IVsViewSetsInternal
{
    /// <summary>
	/// Gets the number of view sets.
	/// </summary>
    int Count
    {
        // Item accepts an object so one member serves both index and name lookup, which is why the
        // CA1043 indexer warning is suppressed.
        [Description("Gets the number of view sets.")]
        get;
    }

    
    /// <summary>
	/// Provides access to an enumerator for the collection.
	/// </summary>
	[Description("Provides access to an enumerator for the collection.")]
    [SuppressMessage("Design", "CA1043:Use Integral or String Argument for Indexers", Justification="Reason: Would be MidlWarning, because interface cannot be used by assemblies anymore")]
    IEnumerator GetEnumerator();

    
    /// <summary>
	/// Returns a view set specified by its index or name.
	/// </summary>
	[Description("Returns a view set specified by its index or name.")]
    [SuppressMessage("Design", "CA1043:Use Integral or String Argument for Indexers", Justification="Reason: Would be MidlWarning, because interface cannot be used by assemblies anymore")]
    IVsViewSet Item(object Index);

    
    /// <summary>
	/// Checks whether a view set with the specified name is contained in the collection.
	/// </summary>
	[Description("Checks whether a view set with the specified name is contained in the collection.")]
    bool Contains(string Name);

    
    /// <summary>
	/// Adds a new view set with the specified name to the collection.
	/// </summary>
	[Description("Adds a new view set with the specified name to the collection.")]
    IVsViewSet Add(string Name);

    /// <summary>
	/// Gets the currently active view set.
	/// </summary>
    IVsViewSet ActiveViewSet
    {
        [Description("Gets the currently active view set.")]
        get;
    }

    
    /// <summary>
	/// Saves the current state of the active view set.
	/// </summary>
	[Description("Saves the current state of the active view set.")]
    void SaveActive();

    
    /// <summary>
	/// Resets the state of the active view set to its saved state.
	/// </summary>
	[Description("Resets the state of the active view set to its saved state.")]
    void ResetActive();

    
    /// <summary>
	/// Exports all view sets to the file with the specified path name.
	/// </summary>
	[Description("Exports all view sets to the file with the specified path name.")]
    void Export(string FullPath);

    
    /// <summary>
	/// Imports the view sets from the file with the specified path name.
	/// </summary>
	[Description("Imports the view sets from the file with the specified path name.")]
    void Import(string FullPath, bool OverrideExisting);

    
    /// <summary>
	/// Resets to the predefined view sets.
	/// </summary>
	[Description("Resets to the predefined view sets.")]
    void ResetToPredefined();
}

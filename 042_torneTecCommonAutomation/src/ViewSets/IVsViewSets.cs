using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.ComponentModel;

using torneTec.Common.Types.InterfaceGenerator;
using torneTec.Common.Automation.ViewSets.Internal;

namespace torneTec.Common.Automation.ViewSets;

/// <summary>
/// This interface is to access the view sets.
/// </summary>
[GeneratedCode("DispatchInterfaceGenerator.exe", "3.0.0.18")]
[Description("This interface is to access the view sets.")]
[ComVisible(true)]
[Guid("25a1467c-3de0-4d32-8fd1-5caedd341531")]
[InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface IVsViewSets
{
    /// <summary>
	/// Gets the number of view sets.
	/// </summary>
	[MethodOrigin(typeof(IVsViewSetsInternal))]
    int Count
    {
        [Description("Gets the number of view sets.")]
        get;
    }

    
    /// <summary>
	/// Provides access to an enumerator for the collection.
	/// </summary>
	[Description("Provides access to an enumerator for the collection.")]
	[MethodOrigin(typeof(IVsViewSetsInternal))]
    [SuppressMessage("Design", "CA1043:Use Integral or String Argument for Indexers", Justification="Reason: Would be MidlWarning, because interface cannot be used by assemblies anymore")]
    IEnumerator GetEnumerator();

    
    /// <summary>
	/// Returns a view set specified by its index or name.
	/// </summary>
	[Description("Returns a view set specified by its index or name.")]
	[MethodOrigin(typeof(IVsViewSetsInternal))]
    [SuppressMessage("Design", "CA1043:Use Integral or String Argument for Indexers", Justification="Reason: Would be MidlWarning, because interface cannot be used by assemblies anymore")]
    IVsViewSet Item(object Index);

    
    /// <summary>
	/// Checks whether a view set with the specified name is contained in the collection.
	/// </summary>
	[Description("Checks whether a view set with the specified name is contained in the collection.")]
	[MethodOrigin(typeof(IVsViewSetsInternal))]
    bool Contains(string Name);

    
    /// <summary>
	/// Adds a new view set with the specified name to the collection.
	/// </summary>
	[Description("Adds a new view set with the specified name to the collection.")]
	[MethodOrigin(typeof(IVsViewSetsInternal))]
    IVsViewSet Add(string Name);

    /// <summary>
	/// Gets the currently active view set.
	/// </summary>
	[MethodOrigin(typeof(IVsViewSetsInternal))]
    IVsViewSet ActiveViewSet
    {
        [Description("Gets the currently active view set.")]
        get;
    }

    
    /// <summary>
	/// Saves the current state of the active view set.
	/// </summary>
	[Description("Saves the current state of the active view set.")]
	[MethodOrigin(typeof(IVsViewSetsInternal))]
    void SaveActive();

    
    /// <summary>
	/// Resets the state of the active view set to its saved state.
	/// </summary>
	[Description("Resets the state of the active view set to its saved state.")]
	[MethodOrigin(typeof(IVsViewSetsInternal))]
    void ResetActive();

    
    /// <summary>
	/// Exports all view sets to the file with the specified path name.
	/// </summary>
	[Description("Exports all view sets to the file with the specified path name.")]
	[MethodOrigin(typeof(IVsViewSetsInternal))]
    void Export(string FullPath);

    
    /// <summary>
	/// Imports the view sets from the file with the specified path name.
	/// </summary>
	[Description("Imports the view sets from the file with the specified path name.")]
	[MethodOrigin(typeof(IVsViewSetsInternal))]
    void Import(string FullPath, bool OverrideExisting);

    
    /// <summary>
	/// Resets to the predefined view sets.
	/// </summary>
	[Description("Resets to the predefined view sets.")]
	[MethodOrigin(typeof(IVsViewSetsInternal))]
    void ResetToPredefined();
}
